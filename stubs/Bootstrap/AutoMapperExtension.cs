// Stand-in for the Bootstrapper package's AutoMapper extension (namespace Bootstrap.AutoMapper),
// which no registry here serves: on Start it configures AutoMapper's static Mapper with every
// AutoMapper Profile found in the program's assemblies.
using System.Linq;
using AutoMapper;

namespace Bootstrap.AutoMapper
{
    public static class AutoMapperExtension
    {
        public static BootstrapperExtensions AutoMapper(this BootstrapperExtensions extensions)
        {
            return extensions.Add(() =>
            {
                var profiles = Bootstrapper.ProgramTypes(typeof(Profile).Assembly)
                                           .Where(t => typeof(Profile).IsAssignableFrom(t)).ToList();
                // A new Start replaces the earlier configuration.
                Mapper.Reset();
                Mapper.Initialize(cfg => profiles.ForEach(cfg.AddProfile));
            });
        }
    }
}
