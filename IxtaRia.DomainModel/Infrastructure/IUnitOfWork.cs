using System;

namespace IxtaRia.Infrastructure
{
    /// <summary>
    /// A unit of work over the data store: disposed without Commit it changes nothing.
    /// </summary>
    public interface IUnitOfWork : IDisposable
    {
        void Commit();

        void Rollback();
    }

    public interface IUnitOfWorkFactory
    {
        IUnitOfWork Create();
    }
}
