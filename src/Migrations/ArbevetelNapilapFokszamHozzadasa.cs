using System;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace Konverter.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class ArbevetelNapilapFokszamHozzadasa : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(ArbevetelNapilapFokszamHozzadasa));

        string IMigrationMetadata.Id
        {
            get { return "202402220843582_ArbevetelNapilapFokszamHozzadasa"; }
        }

        string IMigrationMetadata.Source
        {
            get { return null; }
        }

        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }

        public override void Up()
        {
            AddColumn("dbo.PenztargepTorzs", "ArbevetelNapilapFokszam", c => c.String(nullable: false, maxLength: 8));
            Sql("CREATE TABLE [DbVerzioTmp] ([Verzio] int NOT NULL, [Ev] int NOT NULL, [ProgramMegnevezes] nvarchar(9) NOT NULL);");
            Sql("ALTER TABLE[DbVerzioTmp] ADD CONSTRAINT[PK_dbo.DbVerzio] PRIMARY KEY([Verzio]);");
            Sql("INSERT INTO [DbVerzioTmp] (Verzio, Ev, ProgramMegnevezes) SELECT Verzio, Ev, ProgramMegnevezes FROM DbVerzio;");
            Sql("DROP TABLE [DbVerzio];");
            Sql("EXEC sp_rename 'DbVerzioTmp', 'DbVerzio';");
            Sql("UPDATE DbVerzio SET Verzio = 2;");
        }

        public override void Down()
        {
            DropColumn("dbo.PenztargepTorzs", "ArbevetelNapilapFokszam");
            Sql("UPDATE DbVerzio SET Verzio = 1");
        }
    }
}
