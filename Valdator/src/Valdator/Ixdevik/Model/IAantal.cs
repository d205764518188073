/*
 * Defines the enums used as model property values, along with the IAantal and IDomotica
 * interfaces. Most enums carry a TypeConverter attribute naming EnumStandardValuesConverter, so
 * ComponentModel lookups such as TypeDescriptor.GetConverter return that converter for them;
 * AutomatischManueel, FlipMode, Papierformaat, LijstKringenSorteerMethode,
 * LosseSymbolenSelectiemodus, PrintVersie and SnapMode carry none. Unless a value is given,
 * members count up from 0 in declaration order, so the first member is the default of its type,
 * and inserting or reordering members shifts every later value.
 */
namespace Valdator.Ixdevik.Model {
    using System.ComponentModel;

    /// <summary>
    /// Each member's value equals the count it names: NietGespecifieerd is 0, Een is 1, and so on
    /// up to Tien at 10, so casting an int from 0 to 10 gives the matching member.
    /// </summary>
    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum Aantal { NietGespecifieerd, Een, Twee, Drie, Vier, Vijf, Zes, Zeven, Acht, Negen, Tien }

    /// <summary>
    /// Same pattern on a smaller range: NietGespecifieerd is 0 and Een to Drie are 1 to 3.
    /// </summary>
    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum AantalFasen { NietGespecifieerd, Een, Twee, Drie }

    public enum AutomatischManueel { Automatisch, Manueel }

    /// <summary>
    /// Nee is pinned to 2, so 1 is left unused; casting 1 to this type gives a value that matches
    /// neither member.
    /// </summary>
    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum AutomatischNee { Automatisch, Nee = 2 }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum AutomatischeSchakelaarType { Automaat, Schemerschakelaar, Contact, Draaischakelaar, Zekeringscheider, Noodstop, Drukknop }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum BeveiligingType { Thermisch, Elektromagnetisch }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum BeveiligingscontactType { Magneetcontact, MechanischContact, Schootcontact, Trilcontact, Drukmat, Afneemcontact }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum BewegingsdetectorType { Gericht, Gespreid, Rondom, Algemeen }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum BranddetectorType { NietGespecifieerd, Rookdetector, Vlamdetector, Warmtedetector, Gasdetector, Straaldetector, Manueel }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum CameraType { NietGespecifieerd, InBehuizing, DomeCamera }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum DeurType { RechtsDraaiend, LinksDraaiend, SchuifdeurRechts, SchuifdeurLinks, Gat }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum DomoticaFunctie { NietGespecifieerd, Input, Output }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum DomoticaModuleSymbool { Geen, AC, DC }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum Energiebron { NietGespecifieerd, VasteBrandstof, VloeibareBrandstof, GasAtmosferisch, GasVentilator, Elektriciteit }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum FiguurPlaatsing { Gecentreerd, Opgevuld }

    public enum FlipMode { NeverFlip, FlipParallel, FlipOrthogonal }

    /// <summary>
    /// A4 is 0 and each step down the list adds one, ending with A0 at 4, so a higher value means a
    /// larger ISO 216 sheet.
    /// </summary>
    public enum Papierformaat { A4, A3, A2, A1, A0 }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum GeleidersAanduiding { Tekst, Lijnen, LijnMetCijfer }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum GeluidsbronType { Bel, Zoemer, Hoorn, Sirene }

    /// <summary>
    /// Plus0 to Plus270 take the values 0 to 3, so for those four the value times 90 equals the
    /// number in the name (Plus180 is 2, and 2 × 90 = 180); Verbergen follows at 4.
    /// </summary>
    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum GrondplanNodeAdresPlaatsing { Plus0 = 0, Plus90, Plus180, Plus270, Verbergen }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum GrondplanNodeTekstPlaatsing { Automatisch, Onder, Rechts, Boven, Links, Verbergen }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum HaaksEvenwijdig { Haaks, Evenwijdig }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum HorizontaalVerticaal { Horizontaal, Verticaal }

    /// <summary>
    /// Carries a plain int count, separate from the Aantal enum of the same name in this namespace.
    /// </summary>
    public interface IAantal { int Aantal { get; set; } }

    public interface IDomotica { DomoticaFunctie DomoticaFunctie { get; set; } string Adres { get; set; } }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum IngebouwdeSensorType { Geen, Infrarood }

    /// <summary>
    /// Nee is 0 and Ja is 1, so the default of the type is Nee and the values line up with false
    /// and true.
    /// </summary>
    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum JaNee { Nee, Ja }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum KetelType { NietGespecifieerd, KetelMetBoiler, KetelMetTapspiraal, Warmtewisselaar, Warmtekrachtkoppeling }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum LeidingPlaatsing { NietGespecifieerd, Ondergronds, Luchtleiding, InWand, OpWand }

    public enum LijstKringenSorteerMethode { VolgordeSchema, Alfabetisch }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum LichtpuntType { NietGespecifieerd, TL, Spot, LED, LEDStrip, Signalisatielamp }

    public enum LosseSymbolenSelectiemodus { Manueel, AutoLinksbovenRechtsonder }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum NoodverlichtingType { Nee, Centraal, Decentraal }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum OverspanningsbeveiligingType { Vonkbrug, Bliksembeveiliging }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum PlaatsingOpLeiding { Automatisch, Evenwijdig, Haaks }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum Polen { NietGespecifieerd, Enkelpolig, Dubbelpolig, Driepolig, Vierpolig }

    public enum PrintVersie { Manueel, Automatisch }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum RelaisType { NietGespecifieerd, Minuterie, Tijdschakelaar, Impulsschakelaar, Thermostaat, Dimmer, Relais }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum SchakelaarType { Gewoon, Wissel, Kruis, DubbeleAansteking, DubbeleWissel }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum SlotType { Codeslot, Inschakelslot, Tijdslot }

    /// <summary>
    /// A flags enum: AlignWithEndpoints is 1 and Centerline is 2, so 3 means both are set and None
    /// (0) means neither; test members with a bitwise AND or HasFlag, because an equality check
    /// fails when both bits are set.
    /// </summary>
    [System.Flags] public enum SnapMode { None, AlignWithEndpoints = 1 << 0, Centerline = 1 << 1 }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum StroomEenheid { A, mA }

    /// <summary>
    /// Kookfornuis is set to 1 explicitly and the following members count up from there, ending
    /// with LaadpuntAuto2 at 12, while NietGespecifierd stays 0 and is the default.
    /// </summary>
    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum ToestelType { NietGespecifierd, Kookfornuis = 1, Microgolfoven, ElektrischeOven, Wasmachine, Droogkast, Vaatwasmachine, Koelkast, Diepvriezer, Ventilator, Stoomoven, LaadpuntAuto, LaadpuntAuto2 }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum TrillingsdetectorType { Glasbreuk, Mechanisch }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum VeiligheidstransformatorType { Nee, Open, Gesloten }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum VullingType { Geen, Kruis }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum WarmteFunctie { NietGespecifieerd, Verwarmend, Koelend, VerwarmendKoelend }

    [TypeConverter(typeof(EnumStandardValuesConverter))]
    public enum ZonnepaneelSymbool { Ixdevik, Gestandaardiseerd }
}
