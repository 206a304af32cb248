/*
 * Maps the Ceg entity onto the Cegek table for the Entity Framework 6 Code First model. The
 * constructor does all the work: it names the table, sets Id as the key, and gives each listed
 * property an explicit column name. Many properties also get a maximum string length, and five are
 * marked required. EF reads this configuration only when it builds the model, so nothing here runs
 * per query or per entity, and a change here must match the existing Cegek schema.
 */
using System.Data.Entity.ModelConfiguration;
using Konverter.Data2023.Entities;

namespace Konverter.Data2023.EntityConfigurations {
	/// <summary>
	/// Deriving from EntityTypeConfiguration&lt;Ceg&gt; means the settings only take effect once an
	/// instance of this class is added to the model builder's configurations. Creating the object
	/// alone does nothing.
	/// </summary>
	public class CegConfiguration: EntityTypeConfiguration<Ceg> {
		/// <summary>
		/// The order of the Property calls does not matter to EF. Only the final setting for each
		/// property counts, so configuring one property twice would make the later call win.
		/// </summary>
		public CegConfiguration() {

			// Setting the table name explicitly keeps EF from using its own default table name for
			// Ceg. The chained HasKey makes Id the primary key even if the property naming
			// conventions would not pick it.
			ToTable( "Cegek" )
			.HasKey( c => c.Id );
			// The key is a string of at most three characters, and the column name is upper case
			// "ID". Any other table that refers to a Ceg must use a value that fits in those three
			// characters.
			Property( c => c.Id ).HasColumnName( "ID" ).HasMaxLength( 3 );
			Property( c => c.Nev ).HasColumnName( "Nev" ).HasMaxLength( 70 );
			Property( c => c.Adoszam ).HasColumnName( "Adoszam" ).HasMaxLength( 11 );
			// No HasMaxLength is set here, as on several other lines. The column therefore gets
			// the provider's default for the property's type, which for a string means no length
			// limit from this configuration.
			Property( c => c.Konyveloprogram ).HasColumnName( "KonyveloprogramTipusa" );
			Property( c => c.Meghajto ).HasColumnName( "Meghajto" ).HasMaxLength( 3 );
			Property( c => c.CegKodjaKonyvelesben ).HasColumnName( "CegKodjaKonyvelesben" ).HasMaxLength( 3 );
			// The column name differs from the property name. When renaming, change only the
			// property or only the string, and keep the literal equal to the real column, or
			// queries will target a column that does not exist.
			Property( c => c.InternetesVevokKodja ).HasColumnName( "InternetesVevoSorszama" ).HasMaxLength( 5 );
			Property( c => c.KommunikacioNavRendszerrel ).HasColumnName( "KommunikacioNAVRendszerrel" );
			Property( c => c.TechnikaiFelhNev ).HasColumnName( "TechFelhNev" ).HasMaxLength( 20 );
			Property( c => c.TechnikaiFelhJelszo ).HasColumnName( "TechFelhJelszo" ).HasMaxLength( 20 );
			// The two key columns have different limits, 32 here and 16 on the next line. A longer
			// value fails on save rather than being stored, so any code that fills these must
			// produce values within those lengths.
			Property( c => c.Alairokulcs ).HasColumnName( "TechFelhAlairokulcs" ).HasMaxLength( 32 );
			Property( c => c.Cserekulcs ).HasColumnName( "TechFelhCserekulcs" ).HasMaxLength( 16 );
			Property( c => c.SzallitoNaplo ).HasColumnName( "SzallitoNaplo" ).HasMaxLength( 1 );
			Property( c => c.SzallitokFokszam ).HasColumnName( "SzallitokFokszam" ).HasMaxLength( 8 );
			Property( c => c.DevizasSzallitoNaplo ).HasColumnName( "DevizasSzallitoNaplo" ).HasMaxLength( 1 );
			Property( c => c.BelfoldiDevizasSzallitokFokszam ).HasColumnName( "BelfoldiDevizasSzallitokFokszam" ).HasMaxLength( 8 );
			Property( c => c.LevonhatoAfaFokszam ).HasColumnName( "LevonhatoAfaFokszam" ).HasMaxLength( 8 );
			Property( c => c.KerekitesiKulonbozetFokszam ).HasColumnName( "KerekitesiKulonbozetFokszam" ).HasMaxLength( 8 );
			// Two properties map to two pay-desk account columns. PenztarFokszam_BSz maps to
			// "PenztarFokszam" here, and PenztarFokszam_KSz maps to "PenztarFokszam2" further
			// down. Swapping the literals would silently exchange the two values without any
			// error.
			Property( c => c.PenztarFokszam_BSz ).HasColumnName( "PenztarFokszam" ).HasMaxLength( 8 );
			Property( c => c.AfaElszamolasMod ).HasColumnName( "AfaElszamolasMod" );
			Property( c => c.KpSzamlaKonyvelesMod ).HasColumnName( "KpSzamlaKonyvelesMod" );
			Property( c => c.UtoljaraHasznaltBankImport ).HasColumnName( "UtoljaraHasznaltBankImport" );
			Property( c => c.UtoljaraHasznaltSzovegKepzesMod ).HasColumnName( "UtoljaraHasznaltSzovegKepzesiMod" );
			Property( c => c.HaviKivonatos ).HasColumnName( "HaviKivonatos" );
			Property( c => c.BankSorszamFeltoltese0kal ).HasColumnName( "BankSorszamFeltoltese0kal" );
			Property( c => c.BankSorszamHossza ).HasColumnName( "BankSorszamHossza" );
			// BankNumberFormat maps to a differently named column and has no length limit. The
			// next line, BankText, is capped at 9 characters, so text built for the bank sequence
			// number must fit that limit.
			Property( c => c.BankNumberFormat ).HasColumnName( "BankSorszamFormatum" );
			Property( c => c.BankText ).HasColumnName( "BankSorszamSzoveg" ).HasMaxLength( 9 );
			Property( c => c.BankNaplo ).HasColumnName( "BankNaplo" ).HasMaxLength( 1 );
			Property( c => c.BankFokszam ).HasColumnName( "BankFokszam" ).HasMaxLength( 8 );
			Property( c => c.VevoNaplo ).HasColumnName( "VevoNaplo" ).HasMaxLength( 1 );
			Property( c => c.BelfoldiVevokFokszam ).HasColumnName( "BelfoldiVevokFokszam" ).HasMaxLength( 8 );
			Property( c => c.PenztarNaplo ).HasColumnName( "PenztarNaplo" ).HasMaxLength( 1 );
			Property( c => c.PenztarFokszam_KSz ).HasColumnName( "PenztarFokszam2" ).HasMaxLength( 8 );
			// The revenue and VAT account columns follow one pattern per rate suffix (27, 18, 5,
			// 0), each eight characters long like the other Fokszam columns. The 0 suffix exists
			// for revenue but not for the Afa rows below.
			Property( c => c.Arbevetel27Fokszam ).HasColumnName( "Arbevetel27Fokszam" ).HasMaxLength( 8 );
			Property( c => c.Arbevetel18Fokszam ).HasColumnName( "Arbevetel18Fokszam" ).HasMaxLength( 8 );
			Property( c => c.Arbevetel5Fokszam ).HasColumnName( "Arbevetel5Fokszam" ).HasMaxLength( 8 );
			Property( c => c.Arbevetel0Fokszam ).HasColumnName( "Arbevetel0Fokszam" ).HasMaxLength( 8 );
			Property( c => c.Afa27Fokszam ).HasColumnName( "Afa27Fokszam" ).HasMaxLength( 8 );
			Property( c => c.Afa18Fokszam ).HasColumnName( "Afa18Fokszam" ).HasMaxLength( 8 );
			Property( c => c.Afa5Fokszam ).HasColumnName( "Afa5Fokszam" ).HasMaxLength( 8 );
			// The collector codes are two-character columns. The Eloleg variants repeat the same
			// four rate suffixes, so adding a new rate means adding a matching line in each group.
			Property( c => c.Afagyujto27Kod ).HasColumnName( "Afagyujto27Kod" ).HasMaxLength( 2 );
			Property( c => c.Afagyujto18Kod ).HasColumnName( "Afagyujto18Kod" ).HasMaxLength( 2 );
			Property( c => c.Afagyujto5Kod ).HasColumnName( "Afagyujto5Kod" ).HasMaxLength( 2 );
			Property( c => c.Afagyujto0Kod ).HasColumnName( "Afagyujto0Kod" ).HasMaxLength( 2 );
			Property( c => c.ElolegAfagyujto27Kod ).HasColumnName( "ElolegAfagyujto27Kod" ).HasMaxLength( 2 );
			Property( c => c.ElolegAfagyujto18Kod ).HasColumnName( "ElolegAfagyujto18Kod" ).HasMaxLength( 2 );
			Property( c => c.ElolegAfagyujto5Kod ).HasColumnName( "ElolegAfagyujto5Kod" ).HasMaxLength( 2 );
			Property( c => c.ElolegAfagyujto0Kod ).HasColumnName( "ElolegAfagyujto0Kod" ).HasMaxLength( 2 );
			Property( c => c.Gyujto27 ).HasColumnName( "Gyujto27" ).HasMaxLength( 8 );
			Property( c => c.Gyujto18 ).HasColumnName( "Gyujto18" ).HasMaxLength( 8 );
			Property( c => c.Gyujto5 ).HasColumnName( "Gyujto5" ).HasMaxLength( 8 );
			Property( c => c.Gyujto0 ).HasColumnName( "Gyujto0" ).HasMaxLength( 8 );
			Property( c => c.AfaFokszam ).HasColumnName( "AfaFokszam" ).HasMaxLength( 8 );
			Property( c => c.InkasszoArbevetelFokszam ).HasColumnName( "InkasszoArbevetelFokszam" ).HasMaxLength( 8 );
			Property( c => c.AtutalasArbevetelFokszam ).HasColumnName( "AtutalasArbevetelFokszam" ).HasMaxLength( 8 );
			Property( c => c.CsekkArbevetelFokszam ).HasColumnName( "CsekkArbevetelFokszam" ).HasMaxLength( 8 );
			Property( c => c.KeszpenzArbevetelFokszam ).HasColumnName( "KeszpenzArbevetelFokszam" ).HasMaxLength( 8 );
			Property( c => c.UtanvetArbevetelFokszam ).HasColumnName( "UtanvetArbevetelFokszam" ).HasMaxLength( 8 );
			Property( c => c.HitelkartyaArbevetelFokszam ).HasColumnName( "HitelkartyaArbevetelFokszam" ).HasMaxLength( 8 );
			Property( c => c.KompenzacioArbevetelFokszam ).HasColumnName( "KompenzacioArbevetelFokszam" ).HasMaxLength( 8 );
			Property( c => c.EgyebArbevetelFokszam ).HasColumnName( "EgyebArbevetelFokszam" ).HasMaxLength( 8 );
			Property( c => c.BankkartyaArbevetelFokszam ).HasColumnName( "BankkartyaArbevetelFokszam" ).HasMaxLength( 8 );
			Property( c => c.HalasztottKpArbevetelFokszam ).HasColumnName( "HalasztottKpArbevetelFokszam" ).HasMaxLength( 8 );
			Property( c => c.PayPalArbevetelFokszam ).HasColumnName( "PayPalArbevetelFokszam" ).HasMaxLength( 8 );
			Property( c => c.SzepKartyaArbevetelFokszam ).HasColumnName( "SzepKartyaArbevetelFokszam" ).HasMaxLength( 8 );
			Property( c => c.UtalvanyArbevetelFokszam ).HasColumnName( "UtalvanyArbevetelFokszam" ).HasMaxLength( 8 );
			Property( c => c.BarionArbevetelFokszam ).HasColumnName( "BarionArbevetelFokszam" ).HasMaxLength( 8 );
			Property( c => c.BarterArbevetelFokszam ).HasColumnName( "BarterArbevetelFokszam" ).HasMaxLength( 8 );
			Property( c => c.KerekitesNyeresegFokszam ).HasColumnName( "KerekitesNyeresegFokszam" ).HasMaxLength( 8 );
			Property( c => c.KerekitesVesztesegFokszam ).HasColumnName( "KerekitesVesztesegFokszam" ).HasMaxLength( 8 );
			Property( c => c.ElolegFokszam ).HasColumnName( "ElolegFokszam" ).HasMaxLength( 8 );
			Property( c => c.Eloleg27Fokszam ).HasColumnName( "Eloleg27Fokszam" ).HasMaxLength( 8 );
			Property( c => c.Eloleg18Fokszam ).HasColumnName( "Eloleg18Fokszam" ).HasMaxLength( 8 );
			Property( c => c.Eloleg5Fokszam ).HasColumnName( "Eloleg5Fokszam" ).HasMaxLength( 8 );
			Property( c => c.Eloleg0Fokszam ).HasColumnName( "Eloleg0Fokszam" ).HasMaxLength( 8 );
			Property( c => c.KulfoldiVevoNaplo ).HasColumnName( "KulfoldiVevoNaplo" ).HasMaxLength( 1 );
			Property( c => c.BelfoldiVevokDevizabanFokszam ).HasColumnName( "BelfoldiVevokDevizabanFokszam" ).HasMaxLength( 8 );
			Property( c => c.KulfoldiVevokForintbanFokszam ).HasColumnName( "KulfoldiVevokForintbanFokszam" ).HasMaxLength( 8 );
			Property( c => c.KulfoldiVevokDevizabanFokszam ).HasColumnName( "KulfoldiVevokDevizabanFokszam" ).HasMaxLength( 8 );
			Property( c => c.BelfoldiErtekesitesNettoArbevetele27Fokszam ).HasColumnName( "BelfoldiErtekesitesNettoArbevetele27Fokszam" ).HasMaxLength( 8 );
			Property( c => c.BelfoldiErtekesitesNettoArbevetele18Fokszam ).HasColumnName( "BelfoldiErtekesitesNettoArbevetele18Fokszam" ).HasMaxLength( 8 );
			// Unlike their 27 and 18 siblings, these two BelfoldiErtekesitesNettoArbevetele
			// columns have no HasMaxLength. Their length is therefore whatever the provider's
			// default is for the property type.
			Property( c => c.BelfoldiErtekesitesNettoArbevetele5Fokszam ).HasColumnName( "BelfoldiErtekesitesNettoArbevetele5Fokszam" );
			Property( c => c.BelfoldiErtekesitesNettoArbevetele0Fokszam ).HasColumnName( "BelfoldiErtekesitesNettoArbevetele0Fokszam" );
			Property( c => c.FizetendoAfaFokszam ).HasColumnName( "FizetendoAfaFokszam" ).HasMaxLength( 8 );
			Property( c => c.EUErtekesitesNettoArbevetelFokszam ).HasColumnName( "EUErtekesitesNettoArbevetelFokszam" ).HasMaxLength( 8 );
			Property( c => c.EUSzolgaltatasNyujtasNettoArbevetelFokszam ).HasColumnName( "EUSzolgaltatasNyujtasNettoArbevetelFokszam" ).HasMaxLength( 8 );
			Property( c => c.ExportErtekesitesNettoArbevetelFokszam ).HasColumnName( "ExportErtekesitesNettoArbevetelFokszam" ).HasMaxLength( 8 );
			Property( c => c.ExportSzolgaltatasNyujtasNettoArbevetelFokszam ).HasColumnName( "ExportSzolgaltatasNyujtasNettoArbevetelFokszam" ).HasMaxLength( 8 );
			Property( c => c.BelfoldiErtekesitesbolKapottElolegek27Fokszam ).HasColumnName( "BelfoldiErtekesitesbolKapottElolegek27Fokszam" ).HasMaxLength( 8 );
			Property( c => c.BelfoldiErtekesitesbolKapottElolegek18Fokszam ).HasColumnName( "BelfoldiErtekesitesbolKapottElolegek18Fokszam" ).HasMaxLength( 8 );
			Property( c => c.BelfoldiErtekesitesbolKapottElolegek5Fokszam ).HasColumnName( "BelfoldiErtekesitesbolKapottElolegek5Fokszam" ).HasMaxLength( 8 );
			Property( c => c.BelfoldiErtekesitesbolKapottElolegek0Fokszam ).HasColumnName( "BelfoldiErtekesitesbolKapottElolegek0Fokszam" ).HasMaxLength( 8 );
			Property( c => c.EUErtekesitesbolKapottElolegekFokszam ).HasColumnName( "EUErtekesitesbolKapottElolegekFokszam" ).HasMaxLength( 8 );
			Property( c => c.EUSzolgaltatasNyujtasbolKapottElolegekFokszam ).HasColumnName( "EUSzolgaltatasNyujtasbolKapottElolegekFokszam" ).HasMaxLength( 8 );
			Property( c => c.ExportErtekesitesbolKapottElolegekFokszam ).HasColumnName( "ExportErtekesitesbolKapottElolegekFokszam" ).HasMaxLength( 8 );
			Property( c => c.ExportSzolgaltatasNyujtasbolKapottElolegekFokszam ).HasColumnName( "ExportSzolgaltatasNyujtasbolKapottElolegekFokszam" ).HasMaxLength( 8 );
			Property( c => c.EUErtekesitesArbevetelGyujto ).HasColumnName( "EUErtekesitesArbevetelGyujto" ).HasMaxLength( 8 );
			Property( c => c.EUSzolgaltatasNyujtasArbevetelGyujto ).HasColumnName( "EUSzolgaltatasNyujtasArbevetelGyujto" ).HasMaxLength( 8 );
			Property( c => c.ExportErtekesitesArbevetelGyujto ).HasColumnName( "ExportErtekesitesArbevetelGyujto" ).HasMaxLength( 8 );
			Property( c => c.ExportSzolgaltatasNyujtasArbevetelGyujto ).HasColumnName( "ExportSzolgaltatasNyujtasArbevetelGyujto" ).HasMaxLength( 8 );
			Property( c => c.BelfoldiErtekesites27ArbevetelGyujto ).HasColumnName( "BelfoldiErtekesites27ArbevetelGyujto" ).HasMaxLength( 8 );
			Property( c => c.BelfoldiErtekesites18ArbevetelGyujto ).HasColumnName( "BelfoldiErtekesites18ArbevetelGyujto" ).HasMaxLength( 8 );
			Property( c => c.BelfoldiErtekesites5ArbevetelGyujto ).HasColumnName( "BelfoldiErtekesites5ArbevetelGyujto" ).HasMaxLength( 8 );
			Property( c => c.BelfoldiErtekesites0ArbevetelGyujto ).HasColumnName( "BelfoldiErtekesites0ArbevetelGyujto" ).HasMaxLength( 8 );
			Property( c => c.EUErtekesitesAfaGyujtoKod ).HasColumnName( "EUErtekesitesAfaGyujtoKod" ).HasMaxLength( 2 );
			Property( c => c.EUSzolgaltatasNyujtasAfaGyujtoKod ).HasColumnName( "EUSzolgaltatasNyujtasAfaGyujtoKod" ).HasMaxLength( 2 );
			Property( c => c.ExportErtekesitesAfaGyujtoKod ).HasColumnName( "ExportErtekesitesAfaGyujtoKod" ).HasMaxLength( 2 );
			Property( c => c.ExportSzolgaltatasNyujtasAfaGyujtoKod ).HasColumnName( "ExportSzolgaltatasNyujtasAfaGyujtoKod" ).HasMaxLength( 2 );
			Property( c => c.EUSzolgaltatasNyujtasElolegAfaGyujtoKod ).HasColumnName( "EUSzolgaltatasNyujtasElolegAfaGyujtoKod" ).HasMaxLength( 2 );
			Property( c => c.ExportErtekesitesElolegAfaGyujtoKod ).HasColumnName( "ExportErtekesitesElolegAfaGyujtoKod" ).HasMaxLength( 2 );
			Property( c => c.ExportSzolgaltatasNyujtasElolegAfagyGyujtoKod ).HasColumnName( "ExportSzolgaltatasNyujtasElolegAfagyGyujtoKod" ).HasMaxLength( 2 );
			Property( c => c.BelfoldiErtekesites27AfaGyujtoKod ).HasColumnName( "BelfoldiErtekesites27AfaGyujtoKod" ).HasMaxLength( 2 );
			Property( c => c.BelfoldiErtekesites18AfaGyujtoKod ).HasColumnName( "BelfoldiErtekesites18AfaGyujtoKod" ).HasMaxLength( 2 );
			Property( c => c.BelfoldiErtekesites5AfaGyujtoKod ).HasColumnName( "BelfoldiErtekesites5AfaGyujtoKod" ).HasMaxLength( 2 );
			Property( c => c.BelfoldiErtekesites0AfaGyujtoKod ).HasColumnName( "BelfoldiErtekesites0AfaGyujtoKod" ).HasMaxLength( 2 );
			Property( c => c.BelfoldiErtekesites27ElolegAfaGyujtoKod ).HasColumnName( "BelfoldiErtekesites27ElolegAfaGyujtoKod" ).HasMaxLength( 2 );
			Property( c => c.BelfoldiErtekesites18ElolegAfaGyujtoKod ).HasColumnName( "BelfoldiErtekesites18ElolegAfaGyujtoKod" ).HasMaxLength( 2 );
			Property( c => c.BelfoldiErtekesites5ElolegAfaGyujtoKod ).HasColumnName( "BelfoldiErtekesites5ElolegAfaGyujtoKod" ).HasMaxLength( 2 );
			Property( c => c.BelfoldiErtekesites0ElolegAfaGyujtoKod ).HasColumnName( "BelfoldiErtekesites0ElolegAfaGyujtoKod" ).HasMaxLength( 2 );
			Property( c => c.PenzforgalmiAfa ).HasColumnName( "PenzforgalmiAfa" );
			Property( c => c.Ptgszlah ).HasColumnName( "Ptgszlah" );
			// The column literal "FeladasPenzarba" is spelled differently from the property
			// FeladasPenztarba. EF uses only the string, so the literal has to match the table
			// column exactly.
			Property( c => c.FeladasPenztarba ).HasColumnName( "FeladasPenzarba" );
			// The property name and the column literal differ in one letter (Bontosanakn versus
			// Bontasanak). Any search by name must use the right one for the side being changed.
			Property( c => c.ArbevetelBontosanakModja ).HasColumnName( "ArbevetelBontasanakModja" );
			Property( c => c.Afaaranyositas ).HasColumnName( "Afaaranyositas" );
			// The address columns below are capped between 5 and 25 characters. An imported or
			// typed address longer than a limit fails validation on SaveChanges instead of being
			// cut short.
			Property( c => c.Iranyitoszam ).HasColumnName( "Iranyitoszam" ).HasMaxLength( 8 );
			Property( c => c.Telepules ).HasColumnName( "Telepules" ).HasMaxLength( 25 );
			Property( c => c.KozteruletNeve ).HasColumnName( "KozteruletNeve" ).HasMaxLength( 25 );
			Property( c => c.KozteruletJellege ).HasColumnName( "KozteruletJellege" ).HasMaxLength( 15 );
			Property( c => c.Hazszam ).HasColumnName( "Hazszam" ).HasMaxLength( 8 );
			Property( c => c.Epulet ).HasColumnName( "Epulet" ).HasMaxLength( 5 );
			Property( c => c.Lepcsohaz ).HasColumnName( "Lepcsohaz" ).HasMaxLength( 5 );
			Property( c => c.Emelet ).HasColumnName( "Emelet" ).HasMaxLength( 5 );
			Property( c => c.Ajto ).HasColumnName( "Ajto" ).HasMaxLength( 5 );
			// KonyvelesFeladasMod is stored in a column whose name shares nothing with the
			// property. This is the line to check when tracing that setting in the database.
			Property( c => c.KonyvelesFeladasMod ).HasColumnName( "AnaltikahozTartozoKonyvelesKepzesMod" );
			// IsRequired makes these columns non-nullable in the model. For value-type properties
			// it changes nothing at runtime, but for reference types a null value is rejected when
			// changes are saved.
			Property( c => c.AutomataBejovoSzamlaLetoltes ).HasColumnName( "AutomataBejovoSzamlaLetoltes" ).IsRequired();
			Property( c => c.AutomataKimenoSzamlaLetoltes ).HasColumnName( "AutomataKimenoSzamlaLetoltes" ).IsRequired();
			Property( c => c.AutomataPenztargepAdatLetoltes ).HasColumnName( "AutomataPenztargepAdatLetoltes" ).IsRequired();
			Property( c => c.PenzugyiTeljesitesekFeladasa ).HasColumnName( "PenzugyiTeljFeladasa" ).IsRequired();
			// TevesUtalas is the only property that is both length-limited and required. A Ceg
			// must carry a non-null value of at most eight characters here before it can be saved.
			Property( c => c.TevesUtalas ).HasColumnName( "TevesUtalas" ).HasMaxLength( 8 ).IsRequired();
		}

	}
}
