/*
 * A shared contract that lets notification settings report whether they are empty.
 */
namespace IxtaRia.DomainModel
{
    public interface ICriterionNotification
    {
        bool IsEmpty();
    }
}
