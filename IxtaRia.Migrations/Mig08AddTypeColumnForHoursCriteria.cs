/*
 * Adds a non-null integer Type column to HoursCriterion, with a default of 1 that fills rows
 * already present.
 */
using System;
using FluentMigrator;

namespace IxtaRia.Migrations
{
    [Migration(2014062001)]
    public class Mig08AddTypeColumnForHoursCriteria : Migration
    {
        public override void Up()
        {
            Create.Column("Type").OnTable("HoursCriterion")
                .AsInt32().NotNullable().WithDefaultValue(1);
        }

        public override void Down()
        {
        }
    }
}
