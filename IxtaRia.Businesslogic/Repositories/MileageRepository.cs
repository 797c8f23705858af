/*
 * Gives MileageForDecade the generic Repository operations, using sessions from the injected
 * ISessionProvider, and adds no members.
 */
using IxtaRia.Data.Orm.NHibernateLayer;
using IxtaRia.DomainModel;

namespace IxtaRia.Businesslogic.Repositories
{
    public class MileageRepository: Repository<MileageForDecade>
    {
        public MileageRepository(ISessionProvider sessionProvider) : base(sessionProvider) { }
    }
}
