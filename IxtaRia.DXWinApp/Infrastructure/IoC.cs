using Autofac;
using Bootstrap;

namespace IxtaRia.DXWinApp.Infrastructure
{
    /// <summary>
    /// The program's way to the container that the boot thread builds (Program.cs); the
    /// controls' Initialize resolves their presentation models through it.
    /// </summary>
    public static class IoC
    {
        public static T Resolve<T>()
        {
            return ((IContainer)Bootstrapper.Container).Resolve<T>();
        }
    }
}
