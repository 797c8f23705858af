/*
 * Generic NHibernate data access for entities keyed by a Guid. Every member goes through the
 * Session property, which asks the session provider afresh on each use, so a call is only valid
 * while a unit of work has bound a session to the calling thread. Queries are LINQ over
 * Session.Query, and writes hand the entity to that session, whose transaction the enclosing unit
 * of work commits or drops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using IxtaRia.Infrastructure;
using NHibernate;

namespace IxtaRia.Data.Orm.NHibernateLayer
{
    /// <summary>
    /// Works on the session of the unit of work open when a member is called, so one repository
    /// serves many units of work.
    /// </summary>
    public class Repository<T> where T : class, IEntityKey
    {
        private readonly ISessionProvider _sessionProvider;

        public Repository(ISessionProvider sessionProvider)
        {
            _sessionProvider = sessionProvider;
        }

        /// <summary>
        /// Read on every use instead of cached in a field, so the same repository follows whichever
        /// unit of work is open at the time of the call.
        /// </summary>
        protected ISession Session
        {
            get { return _sessionProvider.CurrentSession; }
        }

        public IQueryable<T> All()
        {
            return Session.Query<T>();
        }

        /// <summary>
        /// ToList runs the query at once, so an expression the LINQ provider cannot translate fails
        /// inside this call, not when the caller enumerates.
        /// </summary>
        public List<T> FilterBy(Expression<Func<T, bool>> expression)
        {
            return All().Where(expression).ToList();
        }

        /// <summary>
        /// Session.Get returns null when no row has this id.
        /// </summary>
        public T FindBy(Guid id)
        {
            return Session.Get<T>(id);
        }

        /// <summary>
        /// Returns null when nothing matches; with no ordering, which of several matches comes
        /// first is left to the database.
        /// </summary>
        public T FindBy(Expression<Func<T, bool>> expression)
        {
            return All().FirstOrDefault(expression);
        }

        public void Add(T entity)
        {
            Session.Save(entity);
        }

        public void Update(T entity)
        {
            Session.Update(entity);
        }

        public void Update(IEnumerable<T> entities)
        {
            foreach (var entity in entities)
                Session.Update(entity);
        }

        public void SaveOrUpdate(T entity)
        {
            Session.SaveOrUpdate(entity);
        }

        public void SaveOrUpdate(IEnumerable<T> entities)
        {
            foreach (var entity in entities)
                Session.SaveOrUpdate(entity);
        }

        public void Delete(T entity)
        {
            Session.Delete(entity);
        }

        public void Delete(IEnumerable<T> entities)
        {
            foreach (var entity in entities)
                Session.Delete(entity);
        }
    }
}
