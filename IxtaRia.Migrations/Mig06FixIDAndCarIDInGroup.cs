/*
 * Points each Car's ParentId at the parent's Id instead of its CarId, then makes CarId equal Id.
 */
using FluentMigrator;

namespace IxtaRia.Migrations
{
    [Migration(2013081001)]     
    public class Mig06FixIDAndCarIDInGroup : Migration
    {
        public override void Up()
        {
            // The copy supplies the lookup: a parent with Id A and CarId 5 turns ParentId 5 into
            // A, and a ParentId with no match becomes null.
            Execute.Sql("CREATE TABLE CarTemp AS SELECT * FROM Car ");
            Execute.Sql("UPDATE Car SET ParentId = (SELECT Id FROM CarTemp WHERE  Car.ParentId = CarId)");
            Execute.Sql("UPDATE Car SET CarId = Id ");
            Execute.Sql("DROP TABLE IF EXISTS CarTemp;");
        }

        public override void Down()
        {

        }
    }
}
