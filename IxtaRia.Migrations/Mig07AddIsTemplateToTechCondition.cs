/*
 * Adds a non-null boolean IsTemplate column to TechnicalCondition, with a false default that fills
 * rows already present.
 */
using FluentMigrator;

namespace IxtaRia.Migrations
{
    [Migration(2013081601)]
    public class Mig07AddIsTemplateToTechCondition : Migration
    {
        public override void Up()
        {
            Create.Column("IsTemplate").OnTable("TechnicalCondition")
                .AsBoolean().NotNullable().WithDefaultValue(false);
        }

        public override void Down()
        {

        }
    }
}
