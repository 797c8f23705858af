/*
 * The two values CarParameter.Status can take: Constant and Optional.
 */
namespace IxtaRia.DomainModel
{
    public enum CarParameterStatus
    {
        Constant,
        Optional
    }
}
