using System;
using IxtaRia.Businesslogic.CriteriaBuilders;
using IxtaRia.Infrastructure;

namespace IxtaRia.Businesslogic.CriteriaManagers
{
    /// <summary>
    /// Keeps a criterion removed from the condition being edited aside, so adding it back gives
    /// the same object, and the save can delete a stored one that stayed removed.
    /// </summary>
    public class CriterionManager<T> where T : class, IEntityKey
    {
        private readonly ICriteriaBuilder<T> _builder;

        public CriterionManager(ICriteriaBuilder<T> builder)
        {
            _builder = builder;
        }

        /// <summary>
        /// The criterion kept aside by the last Remove.
        /// </summary>
        public T CachedCriterionRef { get; private set; }

        /// <summary>
        /// Whether the criterion kept aside was a stored one.
        /// </summary>
        public bool RepositoryCriterion { get; private set; }

        /// <summary>
        /// Whether the criterion kept aside is still removed.
        /// </summary>
        public bool IsDelete { get; private set; }

        /// <summary>
        /// Gives the current criterion, else the one kept aside, else a new one.
        /// </summary>
        public T Add(T current)
        {
            if (current != null)
            {
                return current;
            }
            if (CachedCriterionRef != null)
            {
                IsDelete = false;
                return CachedCriterionRef;
            }
            return _builder.Build();
        }

        /// <summary>
        /// Keeps the current criterion aside and gives null for the condition.
        /// </summary>
        public T Remove(T current)
        {
            if (current != null)
            {
                CachedCriterionRef = current;
                RepositoryCriterion = current.Id != Guid.Empty;
                IsDelete = true;
            }
            return null;
        }

        public void CleanRef()
        {
            CachedCriterionRef = null;
            RepositoryCriterion = false;
            IsDelete = false;
        }
    }
}
