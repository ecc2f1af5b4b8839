/*
 * Declares the program-wide state of this partial class as static Primitive fields, so every
 * method of the class reads and writes the same values rather than passing data through parameters
 * or locals. Because every field is shared, the order in which methods run decides what a field
 * holds when another method reads it.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram {
    /// <summary>
    /// Each field is static, so one copy exists for the whole program and keeps its value between
    /// calls until some method overwrites it. A Primitive from the Small Basic library can hold a
    /// number, text or an indexed collection and converts between them when used, so the
    /// declaration alone does not fix what kind of value a field carries.
    /// </summary>
    private static Primitive openkaartenspeler;
    private static Primitive dummyleider;
    private static Primitive puntenzichtbaarspeler;
    private static Primitive interpretatiespeler;
    private static Primitive bieding;
    private static Primitive wisseltijdspeler;
    private static Primitive geluidcomputer;
    private static Primitive muisklikspeler;
    private static Primitive vertrs;
    private static Primitive zoom;
    private static Primitive openkaartencomputer;
    private static Primitive puntenzichtbaarcomputer;
    private static Primitive interpretatiecomputer;
    private static Primitive wisseltijdcomputer;
    private static Primitive muisklikcomputer;
    private static Primitive vertrc;
    private static Primitive ned;
    private static Primitive internationaal;
    private static Primitive speltype;
    private static Primitive openkaarten;
    private static Primitive naam;
    private static Primitive naampartner;
    private static Primitive naamwest;
    private static Primitive naamoost;
    private static Primitive vijfkaarthoog;
    private static Primitive stayman;
    private static Primitive transfer;
    private static Primitive ghestem;
    private static Primitive splinter;
    private static Primitive vierdekleurforcing;
    private static Primitive contr;
    private static Primitive negdbl;
    private static Primitive sterketweehoog;
    private static Primitive zwakketwee;
    private static Primitive multi;
    private static Primitive multihoog;
    private static Primitive blackwood;
    private static Primitive blackwood0314;
    private static Primitive rdbl;
    private static Primitive dbl;
    /// <summary>
    /// biedhoogte is a separate field from biehoogte declared further down, so writing one leaves
    /// the other unchanged.
    /// </summary>
    private static Primitive biedhoogte;
    private static Primitive open;
    private static Primitive vierdekleur;
    private static Primitive i;
    private static Primitive uitkomst;
    private static Primitive gebodenpunten;
    private static Primitive punten;
    private static Primitive fit;
    private static Primitive biedserie;
    private static Primitive j;
    private static Primitive kracht;
    private static Primitive gl;
    private static Primitive som;
    private static Primitive serienummer;
    private static Primitive opnieuw;
    private static Primitive x;
    private static Primitive geenmulti;
    private static Primitive spelnummer;
    private static Primitive vertraging;
    private static Primitive deler;
    private static Primitive tekst;
    private static Primitive kwetsbaar;
    private static Primitive regel;
    private static Primitive getal;
    private static Primitive type;
    private static Primitive krt;
    private static Primitive kaart;
    private static Primitive lengte;
    private static Primitive maand;
    /// <summary>
    /// speler1 through speler4 are four independent fields, not one indexed value, so code that
    /// chooses among them by number has to name each field explicitly.
    /// </summary>
    private static Primitive speler1;
    private static Primitive speler2;
    private static Primitive speler3;
    private static Primitive speler4;
    private static Primitive stoppen;
    private static Primitive azen;
    private static Primitive klaverpunten;
    private static Primitive ruitenpunten;
    private static Primitive hartenpunten;
    private static Primitive schoppenpunten;
    private static Primitive kaartstring;
    private static Primitive speler;
    private static Primitive volgnummer;
    /// <summary>
    /// langste is distinct from langst and langstekleur declared further down, and each keeps its
    /// own value.
    /// </summary>
    private static Primitive langste;
    private static Primitive k;
    private static Primitive verdeling;
    private static Primitive partner;
    private static Primitive rechts;
    private static Primitive links;
    /// <summary>
    /// bod and b0d, declared further down, are different fields despite the near-identical
    /// spelling, so a value stored in one is never visible through the other.
    /// </summary>
    private static Primitive bod;
    private static Primitive pas;
    private static Primitive biedkaart;
    private static Primitive teller;
    private static Primitive conventie;
    private static Primitive opwaarderen;
    private static Primitive conv;
    private static Primitive opening;
    private static Primitive inf;
    private static Primitive raak;
    private static Primitive kleur;
    private static Primitive langst;
    private static Primitive lek;
    private static Primitive y;
    private static Primitive l;
    private static Primitive langstekleur;
    private static Primitive s;
    private static Primitive h;
    private static Primitive r;
    private static Primitive biehoogte;
    private static Primitive b0d;
    private static Primitive kl;
    private static Primitive ja;
    private static Primitive rodepijl;
    private static Primitive pijl;
    /// <summary>
    /// leider and leader, declared two lines apart, are separate fields with separate storage.
    /// </summary>
    private static Primitive leider;
    private static Primitive contract;
    private static Primitive leader;
    private static Primitive d;
    private static Primitive noord;
    private static Primitive oost;
    private static Primitive zuid;
    private static Primitive west;
    private static Primitive button;
    private static Primitive buttonvalue;
    private static Primitive buttonclicked;
    private static Primitive niveau;
    private static Primitive hoogte;
    private static Primitive biedwaarde;
    private static Primitive terug;
    /// <summary>
    /// The fields from vorigebod down to vorigebieding are four distinct fields, so updating one of
    /// them does not update the others.
    /// </summary>
    private static Primitive vorigebod;
    private static Primitive vorigebiedhoogte;
    private static Primitive bl;
    private static Primitive br;
    private static Primitive bp;
    private static Primitive vorigehoogte;
    private static Primitive vorigebieding;
    private static Primitive geboden;
    private static Primitive pauze;
    private static Primitive a;
    private static Primitive b;
    private static Primitive c;
    private static Primitive wachten;
    /// <summary>
    /// a1 to e1 are separate from a, b, c and d declared elsewhere in this class, so assigning a1
    /// does not change a.
    /// </summary>
    private static Primitive a1;
    private static Primitive b1;
    private static Primitive c1;
    private static Primitive d1;
    private static Primitive e1;
}
