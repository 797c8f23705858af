/*
 * Creates the MileageForDecade table with a Guid Id column, then adds each further column in a
 * separate Create.Column step. DecadeNumber, Year and the distance, hours and delta figures are
 * non-null doubles or integers defaulting to 0, so an insert that omits one stores zero. CarID is
 * a nullable Guid, and nothing here ties it to another table.
 */
using System;
using FluentMigrator;

namespace IxtaRia.Migrations
{
    [Migration(2012120701)]
    public class Mig04CreateMileageTable : Migration
    {
        public override void Up()
        {
            Create.Table("MileageForDecade")
                .WithColumn("Id").AsGuid().NotNullable()
                ;
            Create.Column("DecadeNumber").OnTable("MileageForDecade")
                .AsInt32().NotNullable().WithDefaultValue(0)
                ;
            Create.Column("Distance").OnTable("MileageForDecade")
                .AsDouble().NotNullable().WithDefaultValue(0)
                ;
            Create.Column("Hours").OnTable("MileageForDecade")
                .AsDouble().NotNullable().WithDefaultValue(0)
                ;
            Create.Column("Hours2").OnTable("MileageForDecade")
                .AsDouble().NotNullable().WithDefaultValue(0)
                ;
            Create.Column("Year").OnTable("MileageForDecade")
                .AsInt32().NotNullable().WithDefaultValue(0)
                ;
            Create.Column("DeltaDistance").OnTable("MileageForDecade")
                .AsDouble().NotNullable().WithDefaultValue(0)
                ;
            Create.Column("DeltaHours").OnTable("MileageForDecade")
                .AsDouble().NotNullable().WithDefaultValue(0)
                ;
            Create.Column("DeltaHours2").OnTable("MileageForDecade")
                .AsDouble().NotNullable().WithDefaultValue(0)
                ;
            // CarID is the only column left nullable, so a mileage row can exist without a car.
            Create.Column("CarID").OnTable("MileageForDecade")
                .AsGuid().Nullable()
                ; 
        }

        public override void Down()
        {

        }
    }
}
