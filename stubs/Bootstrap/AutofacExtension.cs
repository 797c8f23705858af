// Stand-in for the Bootstrapper package's Autofac extension (namespace Bootstrap.Autofac), which
// no registry here serves: on Start it registers every Autofac module found in the program's
// assemblies, builds the container and keeps it in Bootstrapper.Container.
using System;
using System.Linq;
using Autofac;
using Autofac.Core;

namespace Bootstrap.Autofac
{
    public static class AutofacExtension
    {
        public static BootstrapperExtensions Autofac(this BootstrapperExtensions extensions)
        {
            return extensions.Add(() =>
            {
                var builder = new ContainerBuilder();
                foreach (var module in Bootstrapper.ProgramTypes(typeof(IModule).Assembly)
                                                   .Where(t => typeof(IModule).IsAssignableFrom(t)))
                {
                    builder.RegisterModule((IModule)Activator.CreateInstance(module));
                }
                Bootstrapper.Container = builder.Build();
            });
        }
    }
}
