/*
 * Adds Warning and Error columns to three criterion tables: integers on TimeCriterion, and doubles
 * on DistanceCriterion and HoursCriterion.
 */
using FluentMigrator;

namespace IxtaRia.Migrations
{
    /// <summary>
    /// FluentMigrator applies migrations in ascending order of this number, so this one runs first
    /// of those here.
    /// </summary>
    [Migration(2012111501)]
    public class Mig01CreateWarningAndErrorColumn : Migration
    {
        #region Run Metohds

        public override void Up()
        {
            // The default of 0 gives rows that already exist a value for each new column.
            Create.Column("Warning").OnTable("TimeCriterion")
                .AsInt32().WithDefaultValue(0);
            Create.Column("Error").OnTable("TimeCriterion")
                .AsInt32().WithDefaultValue(0);
            Create.Column("Warning").OnTable("DistanceCriterion")
                .AsDouble().WithDefaultValue(0);
            Create.Column("Error").OnTable("DistanceCriterion")
                .AsDouble().WithDefaultValue(0);
            Create.Column("Warning").OnTable("HoursCriterion")
                .AsDouble().WithDefaultValue(0);
            Create.Column("Error").OnTable("HoursCriterion")
                .AsDouble().WithDefaultValue(0);
        }

        public override void Down()
        {
        }

        #endregion
    }
}
