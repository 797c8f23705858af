/*
 * Adds a nullable PrevUpdateTime date-time column to TechnicalCondition, so rows that already
 * exist hold null for it.
 */
using System;
using FluentMigrator;

namespace IxtaRia.Migrations
{
    [Migration(2012111901)]
    public class Mig03CreatePrevUpdateTimeTechnicalCondition : Migration
    {
        public override void Up()
        {
            Create.Column("PrevUpdateTime").OnTable("TechnicalCondition")
                .AsDateTime()
                .Nullable();
        }

        public override void Down()
        {

        }
    }
}
