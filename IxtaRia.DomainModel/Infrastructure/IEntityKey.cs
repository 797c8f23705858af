using System;

namespace IxtaRia.Infrastructure
{
    /// <summary>
    /// An entity stored under a Guid key.
    /// </summary>
    public interface IEntityKey
    {
        Guid Id { get; set; }
    }
}
