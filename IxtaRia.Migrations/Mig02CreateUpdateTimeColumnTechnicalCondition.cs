/*
 * Adds a nullable UpdateTime date-time column to TechnicalCondition, so rows that already exist
 * hold null until it is set.
 */
using System;
using FluentMigrator;

namespace IxtaRia.Migrations
{
    [Migration(2012111601)]
    public class Mig02CreateUpdateTimeColumnTechnicalCondition : Migration
    {
        public override void Up()
        {
            Create.Column("UpdateTime").OnTable("TechnicalCondition")
                .AsDateTime()
                .Nullable();
        }

        public override void Down()
        {

        }
    }
}
