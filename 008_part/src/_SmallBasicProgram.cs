/*
 * Declares the shared state of a Small Basic program as static Primitive fields of one partial
 * class, so every method of _SmallBasicProgram reads and writes the same values instead of passing
 * arguments. Each field is a Primitive, the Small Basic library's single value type, which can
 * hold a number, text or an indexed array. The declarations therefore fix no type or range; those
 * come only from the code that assigns each field. Because the fields are static and shared, the
 * order in which routines set and read them decides what each holds at any moment.
 */
using Microsoft.SmallBasic;
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram {
	/// <summary>
	/// Every field here lives for the whole run and belongs to no single routine, so any two
	/// methods that assign the same field see each other's changes, and a nested call that reuses a
	/// field overwrites the caller's value.
	/// </summary>
	private static Primitive serienummer;
	private static Primitive naam;
	private static Primitive naampartner;
	private static Primitive naamwest;
	private static Primitive naamoost;
	private static Primitive stayman;
	private static Primitive transfer;
	private static Primitive ghestem;
	private static Primitive vierdekleur;
	private static Primitive splinter;
	private static Primitive negdbl;
	private static Primitive zwakketweehoog;
	private static Primitive sterketweehoog;
	private static Primitive multi;
	private static Primitive multihoog;
	private static Primitive blackwood;
	private static Primitive blackwood0314;
	private static Primitive speltype;
	private static Primitive naamreserve;
	private static Primitive dichtekaarten;
	private static Primitive openkaartenspeler;
	private static Primitive dummyleider;
	private static Primitive puntenzichtbaarspeler;
	private static Primitive interpretatiespeler;
	private static Primitive biedingzichtbaar;
	private static Primitive reserve1;
	private static Primitive reserve2;
	private static Primitive wisseltijdspeler1;
	private static Primitive wisseltijdspeler2;
	private static Primitive wisseltijdspeler5;
	private static Primitive muisklikspeler;
	private static Primitive vertrs;
	private static Primitive zoom;
	private static Primitive openkaartencomputer;
	private static Primitive puntenzichtbaarcomputer;
	private static Primitive interpretatiecomputer;
	private static Primitive biedingzichtbaarcomputer;
	private static Primitive wisseltijdcomputer;
	private static Primitive muisklikcomputer;
	private static Primitive vertrc;
	private static Primitive ned;
	private static Primitive internationaal;
	private static Primitive tijds;
	private static Primitive tijdc;
	private static Primitive terugnaarslag1;
	private static Primitive stoppen;
	private static Primitive f;
	private static Primitive oudespelnummer;
	private static Primitive rest;
	private static Primitive dbl;
	private static Primitive rdbl;
	private static Primitive spelnummer;
	private static Primitive leider;
	private static Primitive contract;
	private static Primitive biedhoogte;
	private static Primitive kwetsbaar;
	private static Primitive gl;
	private static Primitive lengte;
	private static Primitive uitkomst;
	private static Primitive leiderwissel;
	private static Primitive opnieuw;
	private static Primitive x;
	private static Primitive deler;
	private static Primitive openkaarten;
	private static Primitive muiskl;
	private static Primitive tijd;
	private static Primitive dummy;
	private static Primitive niveau;
	private static Primitive aantal;
	private static Primitive i;
	private static Primitive j;
	private static Primitive leeg;
	private static Primitive regel;
	private static Primitive noord;
	private static Primitive oost;
	private static Primitive zuids;
	private static Primitive west;
	private static Primitive troef;
	private static Primitive krt;
	private static Primitive leader;
	private static Primitive getal;
	private static Primitive maand;
	private static Primitive speler;
	private static Primitive a;
	private static Primitive b;
	private static Primitive c;
	private static Primitive slag;
	private static Primitive kleur;
	private static Primitive slagkleur;
	/// <summary>
	/// name is a separate field from naam and naaam; each spelling is its own variable, so
	/// mistyping one reads or writes different state without any error.
	/// </summary>
	private static Primitive name;
	private static Primitive resultaat;
	private static Primitive slagen;
	private static Primitive score;
	private static Primitive algespeeld;
	/// <summary>
	/// score1 and score2 are independent of score and of each other; each holds only what its own
	/// assignments put there.
	/// </summary>
	private static Primitive score1;
	private static Primitive scorespeler;
	private static Primitive naaam;
	private static Primitive scorecomputer;
	private static Primitive score2;
	private static Primitive punten;
	private static Primitive kaart;
	private static Primitive hoogte;
	private static Primitive br;
	private static Primitive ho;
	private static Primitive verder;
	private static Primitive opnieuwbieden;
	private static Primitive computer;
	private static Primitive ubood;
	private static Primitive compspeelde;
	private static Primitive g;
	private static Primitive wachten;
	private static Primitive kwets;
	private static Primitive d;
	private static Primitive value;
	private static Primitive e;
	private static Primitive li;
	private static Primitive bo;
	private static Primitive partner;
	private static Primitive rechts;
	private static Primitive links;
	private static Primitive rang;
	private static Primitive inf;
	private static Primitive terug;
	private static Primitive ja;
	private static Primitive snijden;
	private static Primitive topslagen;
	/// <summary>
	/// These numbered fields are distinct from the unnumbered fields of the same letter, so
	/// assigning a1 or a10 leaves a unchanged.
	/// </summary>
	private static Primitive a10;
	private static Primitive b10;
	private static Primitive c10;
	private static Primitive d10;
	private static Primitive a11;
	private static Primitive b11;
	private static Primitive c11;
	private static Primitive d11;
	private static Primitive a12;
	private static Primitive a1;
	private static Primitive b1;
	private static Primitive c1;
	private static Primitive d1;
	private static Primitive e1;
	private static Primitive f1;
	private static Primitive g1;
	private static Primitive toppers;
	private static Primitive vrij;
	private static Primitive totaal;
	private static Primitive llst;
	private static Primitive lrst;
	private static Primitive winners;
	private static Primitive troefweg;
	private static Primitive llsrstr;
	private static Primitive latenzitten;
	private static Primitive loser;
	private static Primitive lls;
	private static Primitive lrs;
	private static Primitive oversteken;
	private static Primitive pakken;
	private static Primitive s;
	private static Primitive p;
	private static Primitive l;
	private static Primitive r;
	private static Primitive y;
	private static Primitive z;
	private static Primitive w;
	private static Primitive duiken;
	private static Primitive ophalen;
	private static Primitive raak;
	private static Primitive t;
	private static Primitive u;
	private static Primitive v;
	private static Primitive pakkenals;
	private static Primitive niet;
	private static Primitive laagste;
	private static Primitive card;
	private static Primitive k1;
	private static Primitive l1;
	private static Primitive m1;
	private static Primitive waarde;
	private static Primitive langste;
	private static Primitive k2;
	private static Primitive l2;
	private static Primitive m2;
	private static Primitive q;
	private static Primitive entree;
	private static Primitive k3;
	private static Primitive l3;
	private static Primitive m3;
	private static Primitive k4;
	private static Primitive l4;
	private static Primitive m4;
	private static Primitive nz;
	private static Primitive ow;
	private static Primitive duur;
	private static Primitive up;
	private static Primitive volgnummer;
	private static Primitive k;
}
