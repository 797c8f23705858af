namespace IxtaRia.DomainModel
{
    // contravariant parameterizations: in
    // covariant parameterizations: out
    public interface IDateRange<out T>
    {
        /// <summary>
        /// 'out' lets an IDateRange of a derived type be used where one of its base type is
        /// expected.
        /// </summary>
        T Start { get; }

        T End { get; }
    }
}
