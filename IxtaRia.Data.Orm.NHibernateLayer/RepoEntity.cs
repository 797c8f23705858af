namespace IxtaRia.Data.Orm.NHibernateLayer
{
    /// <summary>
    /// An entity with what is to be done with it on the next save.
    /// </summary>
    public class RepoEntity<T>
    {
        public T Entity { get; set; }

        public RepoEntityState State { get; set; }
    }

    public enum RepoEntityState
    {
        State_Unchanged,
        State_Added,
        State_Modified,
        State_Delete
    }
}
