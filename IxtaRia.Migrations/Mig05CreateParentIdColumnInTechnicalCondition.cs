/*
 * Adds a nullable Guid column ParentTechnicalConditionId to TechnicalCondition; rows that already
 * exist hold null, and no foreign key is declared.
 */
using System;
using FluentMigrator;

namespace IxtaRia.Migrations
{
    [Migration(2012121001)]
    public class Mig05CreateParentIdColumnInTechnicalCondition : Migration
    {
        public override void Up()
        {
            Create.Column("ParentTechnicalConditionId").OnTable("TechnicalCondition")
                .AsGuid().Nullable();
        }

        public override void Down()
        {

        }
    }
}
