// Stand-in for the Bootstrapper package (namespace Bootstrap), which no registry here serves.
// Bootstrapper.With.<extension>().And.<extension>().Start() runs the chosen extensions in their
// order over the program's assemblies; the container that the Autofac extension builds is kept in
// Bootstrapper.Container.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Bootstrap
{
    public static class Bootstrapper
    {
        public static BootstrapperExtensions With
        {
            get { return new BootstrapperExtensions(); }
        }

        /// <summary>
        /// The container built by the last Start (an Autofac IContainer with Bootstrap.Autofac).
        /// </summary>
        public static object Container { get; internal set; }

        /// <summary>
        /// The loaded assemblies (and the entry assembly) that reference the given library: the
        /// program's own assemblies, where its registrations live.
        /// </summary>
        internal static IEnumerable<Type> ProgramTypes(Assembly library)
        {
            var assemblies = AppDomain.CurrentDomain.GetAssemblies().ToList();
            var entry = Assembly.GetEntryAssembly();
            if (entry != null && !assemblies.Contains(entry))
                assemblies.Add(entry);

            var name = library.GetName().Name;
            return assemblies
                .Where(a => !a.IsDynamic && a != library && a.GetReferencedAssemblies().Any(r => r.Name == name))
                .SelectMany(a => a.GetTypes())
                .Where(t => t.IsClass && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null);
        }
    }

    public class BootstrapperExtensions
    {
        private readonly List<Action> _extensions = new List<Action>();

        public BootstrapperExtensions And
        {
            get { return this; }
        }

        internal BootstrapperExtensions Add(Action extension)
        {
            _extensions.Add(extension);
            return this;
        }

        public void Start()
        {
            _extensions.ForEach(run => run());
        }
    }
}
