/*
 * Chooses and plays one card for the seat in speler, following the card that the seat on its right
 * has just put in waarde. A human at seat 3 or seat 1 may pick through zuid or zuidisleider.
 * Otherwise a do-while(false) block runs ordered rule chains, and each rule leaves through break
 * with the suit in kleur, the hand slot in rang and a rule label in inf. If the seat holds the
 * suit, one chain is used for seats beside leider and another for leider and dummy; if not, a
 * discard is chosen and the led suit is kept in slagkleur. The card is then animated, scored in
 * waarde, removed from kaart and lengte, hands are redrawn, and speler moves to the next seat with
 * kleur set back to the led suit.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
internal static void tweedeman()
{
  // Set by the rules that pick inside a for loop, so that the outer do-while can also be left once
  // the inner break has run.
  bool gekozen=false;
  // A computer seat's pause scales with vertrc (vertrc 5 gives 50 ms); other seats always wait 400
  // ms.
  if ((naam==@"computer"))
    Program.Delay(10*vertrc);
  else
    Program.Delay(400);
  // Zero means no card has been chosen yet; a positive rang after the human handlers below is
  // taken as their choice.
  rang=0;
  // d and e are the seat's target point for the played card, scaled by zoom in Shapes.Animate; li
  // and bo are overwritten before use at the end.
  if ((speler==1))
  {
    d=575;
    e=190;
    li=100;
    bo=550;
  }
  if ((speler==2))
  {
    d=675;
    e=300;
    li=200;
    bo=600;
  }
  if ((speler==3))
  {
    d=575;
    e=370;
    li=100;
    bo=550;
  }
  if ((speler==4))
  {
    d=470;
    e=300;
    li=5;
    bo=500;
  }
  // c is the animation time in milliseconds: 500 for a human seat, vertrc*100 for the computer.
  if ((naam!=@"computer"))
    c=500;
  if ((naam==@"computer"))
    c=vertrc*100;
  // Seats 1..4 go in a ring: the partner sits two seats away, rechts is the previous seat
  // (speler-1, wrapping 1 to 4) and links is the next one, which matches speler+1 at the end of
  // this method.
  if ((speler==1))
  {
    partner=3;
    rechts=4;
    links=2;
  }
  if ((speler==2))
  {
    partner=4;
    rechts=1;
    links=3;
  }
  if ((speler==3))
  {
    partner=1;
    rechts=2;
    links=4;
  }
  if ((speler==4))
  {
    partner=2;
    rechts=3;
    links=1;
  }
  // Human seats pick their own card here; a choice only counts when both rang and kleur come back
  // positive.
  if (((naam!=@"computer")&&(speler==3)&&(leider!=1)))
    zuid();
  if (((naam!=@"computer")&&(speler==1)&&(leider==3)))
    zuidisleider();
  if (((rang>0)&&(kleur>0)))
  {}
  else
  {
    // The do-while(false) runs once and serves as a block that each break leaves, so the first
    // rule that matches wins and the later ones are skipped.
    do
    {
      // With no card in the suit in kleur, both follow chains are skipped and control goes on to
      // the discard code.
      if ((lengte[speler][kleur]==0))
      {}
      else
      {
        // The seat sits next to leider, so it is on the other side from leider. The code treats
        // slot 1 of a suit as its highest card and slot lengte as its lowest, so rang 1 takes the
        // trick and rang lengte plays low.
        if (((links==leider)||(rechts==leider)))
        {
          if (((((snijden[links]==1)||(waarde[rechts]>9))&&(value[kaart[speler][kleur][1]]>waarde[rechts]))&&(rechts==dummy)))
          {
            // Scans from the lowest slot upward and stops at the first card that beats the right
            // seat's card. For example, with values 13,10,4 against a 9, slot 3 fails and slot 2
            // wins, so rang is 2.
            for (i = lengte[speler][kleur]; i>=1; i += -1)
            {
              if ((value[kaart[speler][kleur][i]]>waarde[rechts]))
              {
                rang=i;
                i=1;
                inf=@"dekken";
                gekozen=true;
                break;
              }
            }
            if (gekozen)
              break;
          }
          if (((snijden[links]==1)&&(value[kaart[speler][kleur][1]]<waarde[rechts])))
          {
            rang=lengte[speler][kleur];
            break;
          }
          // Plays the third-highest card if it already beats dummy's card; this keeps the two top
          // cards back.
          if (((rechts==dummy)&&(value[kaart[speler][kleur][3]]>waarde[rechts])))
          {
            rang=3;
            inf=@"dekken 21";
            break;
          }
          if (((rechts==dummy)&&(value[kaart[speler][kleur][2]]>waarde[rechts])))
          {
            rang=2;
            inf=@"dekken 22";
            break;
          }
          // Against a right hand headed by 13, a 12 held with just one other card is played at
          // once.
          if ((((value[kaart[rechts][kleur][1]]==13)&&(lengte[speler][kleur]==2))&&(value[kaart[speler][kleur][1]]==12)))
          {
            rang=1;
            inf=@"niet ophouden 21";
            break;
          }
          // x is this seat's top card; it takes the trick only if it also beats the top cards that
          // left and partner still hold in the suit.
          x=value[kaart[speler][kleur][1]];
          if ((((x>waarde[rechts])&&(x>value[kaart[links][kleur][1]]))&&(x>value[kaart[partner][kleur][1]])))
          {
            rang=1;
            inf=@"niet ophouden 22";
            break;
          }
          if ((lengte[speler][kleur]==1))
          {
            rang=1;
            inf=@"geen keus";
            break;
          }
          if ((((links==dummy)&&(value[kaart[speler][kleur][2]]>value[kaart[links][kleur][1]]))&&(value[kaart[speler][kleur][2]]>waarde[rechts])))
          {
            rang=2;
            inf=@"pakken ?";
            break;
          }
          if ((((links==leider)&&(value[kaart[speler][kleur][1]]>value[kaart[links][kleur][1]]))&&(value[kaart[speler][kleur][1]]>waarde[rechts])))
          {
            rang=1;
            inf=@"pakken ?";
            break;
          }
          // Fallback for this chain: the lowest card.
          rang=lengte[speler][kleur];
          inf=@"klein 27";
          break;
        }
        // leider and dummy are one side; this chain decides whether that side takes this trick or
        // lets the partner do it.
        if (((speler==leider)||(speler==dummy)))
        {
          analyse();
          if ((lengte[speler][kleur]==1))
          {
            rang=1;
            inf=@"geen keus 20";
            break;
          }
          // Plays low when the partner's only card in the suit will beat both the right seat's
          // card and left's top.
          if (((lengte[partner][kleur]==1)&&(value[kaart[partner][kleur][1]]>waarde[rechts])&&(value[kaart[partner][kleur][1]]>value[kaart[links][kleur][1]])))
          {
            rang=lengte[speler][kleur];
            inf=@"partner pakt wel 11";
            break;
          }
          if ((((slag==1)&&(value[kaart[speler][kleur][1]]==11))&&(lengte[speler][kleur]==2)&&(Math.Abs(value[kaart[speler][kleur][1]]-value[kaart[partner][kleur][1]])>1)))
          {
            rang=1;
            inf=@"standaard pakken 20";
            break;
          }
          if ((((value[kaart[partner][kleur][1]]==11)&&(value[kaart[speler][kleur][1]]==13))&&(waarde[rechts]<11)))
          {
            rang=lengte[speler][kleur];
            inf=@"nu 2 slagen 22";
            break;
          }
          // Counting tricks from 1, with 13 as the last (see the slag==13 test below), 14-slag is
          // this trick plus those after it. At slag 10 that is 4, so 4 or more winners means the
          // top card should be cashed.
          if ((((winners>=(14-slag))&&(winner[speler][kleur]>0))&&(value[kaart[speler][kleur][1]]>waarde[rechts])))
          {
            rang=1;
            inf=@"logisch toch ? 23";
            break;
          }
          // Takes the trick when slagen plus winners reaches the target aantal and the partner has
          // no winner here to fall back on.
          if ((((slagen[speler]+winners>=aantal)&&(winner[partner][kleur]==0))&&(winner[speler][kleur]>0)&&(value[kaart[speler][kleur][1]]>waarde[rechts])))
          {
            rang=1;
            inf=@"paniek 22 ? ";
            break;
          }
          // w and x are the partner's two top cards, y is this seat's top and z is the partner's
          // lowest card.
          w=value[kaart[partner][kleur][1]];
          x=value[kaart[partner][kleur][2]];
          y=value[kaart[speler][kleur][1]];
          z=value[kaart[partner][kleur][lengte[partner][kleur]]];
          if ((((w-x<3)&&(x>y)&&(lengte[partner][kleur]<lengte[speler][kleur]))))
          {
            rang=lengte[speler][kleur];
            inf=@"korte kant laag 2";
            break;
          }
          // The partner's lowest card already beats every card against it, so this seat plays low.
          if (((z>waarde[rechts])&&(z>value[kaart[links][kleur][1]])))
          {
            rang=lengte[speler][kleur];
            inf=@"partner pakt 23";
            break;
          }
          if ((((lengte[rechts][kleur]==0)&&(lengte[links][kleur]==1)&&(winner[speler][kleur]>0)&&(value[kaart[speler][kleur][1]]>waarde[rechts]))))
          {
            rang=1;
            inf=@"pakken 21";
            break;
          }
          if (((value[kaart[speler][kleur][2]]>value[kaart[links][kleur][1]])&&(value[kaart[speler][kleur][2]]>waarde[rechts])))
          {
            rang=1;
            inf=@"pakken 21a";
            break;
          }
          if (((((13-slagen[links])>aantal)&&(value[kaart[speler][kleur][1]]==13)&&(value[kaart[speler][kleur][2]]<=9))&&((terug[links]==kleur)||(terug[rechts]==kleur))&&(lengte[speler][kleur]>1)))
          {
            rang=lengte[speler][kleur];
            inf=@"duiken 20";
            break;
          }
          // The two opponents together hold more of the suit than this side does, and this seat
          // has fewer than two winners, so it ducks with the lowest card.
          if ((((lengte[links][kleur]+lengte[rechts][kleur]>lengte[speler][kleur]+lengte[partner][kleur])&&(winner[speler][kleur]<2))&&(lengte[speler][kleur]>1)))
          {
            rang=lengte[speler][kleur];
            inf=@"duiken 21";
            break;
          }
          // The two top cards sum to 25, such as 13 and 12, so either one wins. With the partner
          // shorter, this seat plays low.
          if ((((value[kaart[partner][kleur][1]]+value[kaart[speler][kleur][1]]==25)&&(lengte[partner][kleur]<lengte[speler][kleur]))))
          {
            rang=lengte[speler][kleur];
            inf=@"door laten lopen 20";
            break;
          }
          w=value[kaart[partner][kleur][1]];
          x=value[kaart[partner][kleur][2]];
          y=value[kaart[speler][kleur][1]];
          if ((((w==13)&&(x==10)&&((y==11)||(y==12)))))
          {
            rang=lengte[speler][kleur];
            inf=@"door laten lopen 21";
            break;
          }
          if ((((Math.Abs(w-y)==1)&&(lengte[partner][kleur]==1))))
          {
            rang=lengte[speler][kleur];
            inf=@"tuurlijk klein 22";
            break;
          }
          if ((((value[kaart[speler][kleur][1]]-value[kaart[speler][kleur][2]]==1)&&(value[kaart[speler][kleur][1]]>waarde[rechts]))))
          {
            rang=1;
            inf=@"hoog 20";
            break;
          }
          if ((((lengte[speler][kleur]<lengte[partner][kleur])&&(value[kaart[speler][kleur][1]]>waarde[rechts]))))
          {
            rang=1;
            inf=@"pakken 29";
            break;
          }
          if (((((lengte[speler][kleur]<lengte[partner][kleur])&&(value[kaart[speler][kleur][1]]>waarde[rechts])&&(lengte[speler][kleur]>1)&&(winner[speler][kleur]==1))&&(winner[partner][kleur]>0))))
          {
            rang=1;
            inf=@"pakken 20";
            break;
          }
          // If the right seat played above 9 and the partner cannot beat it, the loop keeps the
          // lowest card that does. Setting i to 1 makes the step to 0 end the loop.
          if (((waarde[rechts]>9)&&(value[kaart[speler][kleur][1]]>waarde[rechts])&&(value[kaart[partner][kleur][1]]<waarde[rechts])))
          {
            for (i = lengte[speler][kleur]; i>=1; i += -1)
            {
              if ((value[kaart[speler][kleur][i]]>waarde[rechts]))
              {
                rang=i;
                i=1;
              }
            }
            inf=@"dekken 21a";
            break;
          }
          if ((((value[kaart[speler][kleur][1]]-value[kaart[speler][kleur][2]]==1)&&(value[kaart[speler][kleur][1]]>waarde[rechts]))))
          {
            rang=1;
            inf=@"dekken 22";
            break;
          }
          if ((((waarde[rechts]>value[kaart[partner][kleur][1]])&&(value[kaart[speler][kleur][2]]>waarde[rechts]))))
          {
            for (j = lengte[speler][kleur]; j>=1; j += -1)
            {
              if (((value[kaart[speler][kleur][j]]>waarde[rechts])))
              {
                rang=j;
                j=1;
              }
            }
            inf=@"dekken 23";
            break;
          }
          // x and y cache this seat's top card and the right seat's card for the rules below.
          x=value[kaart[speler][kleur][1]];
          y=waarde[rechts];
          if (((((winners+slagen[speler]>=aantal)&&(x>y)&&(value[kaart[speler][kleur][1]]>waarde[rechts])&&(value[kaart[partner][kleur][1]]<waarde[rechts])))))
          {
            rang=1;
            inf=@"pakken aub1";
            break;
          }
          if (((((x>y)&&(lengte[speler][kleur]>lengte[links][kleur])&&(lengte[speler][kleur]>lengte[rechts][kleur])&&(winner[speler][kleur]>0)))))
          {
            rang=1;
            inf=@"pakken aub2";
            break;
          }
          if (((((value[kaart[speler][kleur][1]]>waarde[rechts])&&(value[kaart[speler][kleur][1]]>waarde[links])&&(slagen[speler]+winners+1==aantal)&&(value[kaart[partner][kleur][1]]<waarde[rechts])))))
          {
            rang=1;
            inf=@"hebbes of nat 23";
            break;
          }
          if ((((winners>=(14-slag))&&(winner[speler][kleur]>0)&&(value[kaart[speler][kleur][1]]>waarde[rechts]))))
          {
            rang=1;
            inf=@"pakken aub2";
            break;
          }
          // 13 minus left's tricks and verliezers is set against the tricks this side already has
          // or can still win.
          if (((((13-slagen[links]-verliezers<slagen[speler]+winners)&&(lengte[partner][kleur]<1)&&(value[kaart[speler][kleur][1]]>waarde[rechts])))))
          {
            rang=1;
            inf=@"pakken aub3";
            break;
          }
          if ((((13-slagen[links]-verliezers<slagen[speler]+winners)&&(winner[partner][kleur]>0))))
          {
            rang=lengte[speler][kleur];
            inf=@"pakken aub4";
            break;
          }
          // Fallback for the leider/dummy chain: the lowest card.
          rang=lengte[speler][kleur];
          inf=@"klein 23";
          break;
        }
      }
      // Reached once no follow rule has exited, as when the hand has no card in the suit. The led
      // suit is kept in slagkleur because kleur is reused below for the suit of the discard.
      slagkleur=kleur;
      if (((speler==leider)||(speler==dummy)))
      {
        analyse();
        // Marks in leeg that this seat has shown it has no card of the led suit.
        if ((leeg[speler][kleur]==0))
          leeg=Primitive.SetArrayValue(Primitive.SetArrayValue(1,leeg[speler],kleur),leeg,speler);
        // On the last trick any suit that still holds a card is played.
        for (i = 1; i<=4; i += 1)
        {
          if (((slag==13&&lengte[speler][i]>0)))
          {
            kleur=i;
            rang=1;
            inf=@"laatste kaart 57";
            gekozen=true;
            break;
          }
        }
        if (gekozen)
          break;
        // Discard rules in order of preference: suits where only the partner has a winner, then
        // suits longer than totaal, then any suit with at least two cards, and so on down to any
        // suit with a card.
        for (i = 1; i<=4; i += 1)
        {
          if ((((winner[partner][i]>0)&&(winner[speler][i]==0)&&(lengte[speler][i]>1))))
          {
            kleur=i;
            rang=lengte[speler][kleur];
            inf=@"rommel 15";
            gekozen=true;
            break;
          }
        }
        if (gekozen)
          break;
        for (i = 1; i<=4; i += 1)
        {
          if ((lengte[speler][i]>totaal[speler][i]))
          {
            kleur=i;
            rang=lengte[speler][kleur];
            inf=@"rommel 16";
            gekozen=true;
            break;
          }
        }
        if (gekozen)
          break;
        for (i = 1; i<=4; i += 1)
        {
          if (((lengte[speler][i]>totaal[speler][i])&&(lengte[speler][i]>2)))
          {
            kleur=i;
            rang=lengte[speler][kleur];
            inf=@"random 17";
            gekozen=true;
            break;
          }
        }
        if (gekozen)
          break;
        for (i = 1; i<=4; i += 1)
        {
          if ((lengte[speler][i]>1))
          {
            kleur=i;
            rang=lengte[speler][kleur];
            inf=@"zonde hè ? ";
            gekozen=true;
            break;
          }
        }
        if (gekozen)
          break;
        for (i = 1; i<=4; i += 1)
        {
          if (((lengte[speler][i]>0)&&(lengte[links][kleur]+lengte[rechts][kleur]+lengte[partner][kleur]==0)))
          {
            kleur=i;
            rang=lengte[speler][kleur];
            inf=@"erg jammer";
            gekozen=true;
            break;
          }
        }
        if (gekozen)
          break;
        // niet flags suits in which this seat holds a winner while an opponent still has cards
        // there; the next loop discards only from unflagged suits.
        for (i = 1; i<=4; i += 1)
        {
          niet[i]=0;
          if (((lengte[speler][i]>0)&&(winner[speler][i]>0)&&(lengte[links][i]+lengte[rechts][i]>0)))
          {
            niet[i]=1;
          }
        }
        for (i = 1; i<=4; i += 1)
        {
          if (((lengte[speler][i]>0)&&(niet[i]==0)))
          {
            kleur=i;
            rang=lengte[speler][kleur];
            inf=@"oh oh 6";
            gekozen=true;
            break;
          }
        }
        if (gekozen)
          break;
        for (i = 1; i<=4; i += 1)
        {
          if ((lengte[speler][i]>0))
          {
            kleur=i;
            rang=lengte[speler][kleur];
            inf=@"oh oh 7";
            gekozen=true;
            break;
          }
        }
        if (gekozen)
          break;
      }
      // The seat is one of the other side, since dummy sits beside it. It discards using vrije
      // counts and signal rules.
      if (((links==dummy)||(rechts==dummy)))
      {
        if ((leeg[speler][kleur]==0))
          leeg=Primitive.SetArrayValue(Primitive.SetArrayValue(1,leeg[speler],kleur),leeg,speler);
        // kleur is reset to 0 so that the laagste search below can tell whether any suit
        // qualified.
        kleur=0;
        for (i = 1; i<=4; i += 1)
        {
          vrije[i]=0;
        }
        // vrije[i] counts this seat's cards in suit i that beat the top card held by each of the
        // other three seats.
        for (i = 1; i<=4; i += 1)
        {
          for (j = 1; j<=lengte[speler][i]; j += 1)
          {
            if (((value[kaart[speler][i][j]]>value[kaart[links][i][1]])&&(value[kaart[speler][i][j]]>value[kaart[rechts][i][1]])&&(value[kaart[speler][i][j]]>value[kaart[partner][i][1]])))
            {
              vrije[i]=vrije[i]+1;
            }
          }
        }
        // If those cards are at least as many as every other seat's length in the suit, the whole
        // suit counts as free.
        for (i = 1; i<=4; i += 1)
        {
          if ((((vrije[i]>=lengte[links][i])&&(vrije[i]>=lengte[rechts][i])&&(vrije[i]>=lengte[partner][i]))))
          {
            vrije[i]=lengte[speler][i];
          }
        }
        // An empty seintje means this seat has not yet signalled a suit. The first discard from a
        // suit with a strong top is recorded as the signal, and the lowest card of that suit is
        // played.
        if ((seintje[speler]==""))
        {
          for (i = 1; i<=4; i += 1)
          {
            if (((value[kaart[speler][i][1]]==13)&&(lengte[speler][i]>2)))
            {
              kleur=i;
              rang=lengte[speler][kleur];
              seintje[speler]=kleur;
              inf=@"seintje 20";
              gekozen=true;
              break;
            }
          }
          if (gekozen)
            break;
          for (i = 1; i<=4; i += 1)
          {
            if ((((value[kaart[speler][i][1]]==12)&&(value[kaart[rechts][i][1]]==13)&&(lengte[speler][i]>2))))
            {
              kleur=i;
              rang=lengte[speler][kleur];
              seintje[speler]=kleur;
              inf=@"seintje 21";
              gekozen=true;
              break;
            }
          }
          if (gekozen)
            break;
          for (i = 1; i<=4; i += 1)
          {
            if ((((value[kaart[speler][i][1]]==12)&&(value[kaart[speler][i][2]]==11)&&(lengte[speler][i]>2))))
            {
              kleur=i;
              rang=lengte[speler][kleur];
              seintje[speler]=kleur;
              inf=@"seintje 22";
              gekozen=true;
              break;
            }
          }
          if (gekozen)
            break;
        }
        for (i = 1; i<=4; i += 1)
        {
          if (((seintje[speler]==@"")&&(value[kaart[speler][i][1]]+value[kaart[speler][i][2]]>22)&&(lengte[speler][i]>3)))
          {
            kleur=i;
            rang=lengte[speler][kleur];
            seintje[speler]=kleur;
            inf=@"seintje 20";
            gekozen=true;
            break;
          }
        }
        if (gekozen)
          break;
        // afseintje records a second kind of signal, made by playing the second-lowest card (rang
        // lengte-1) from a suit of four or more in which totaal[leider] is above zero.
        for (i = 1; i<=4; i += 1)
        {
          if (((afseintje[speler]==@"")&&((totaal[leider][i]>0)&&(lengte[speler][i]>3))))
          {
            kleur=i;
            afseintje[speler]=kleur;
            rang=lengte[speler][kleur]-1;
            inf=@"af seintje 20";
            gekozen=true;
            break;
          }
        }
        if (gekozen)
          break;
        // Discards from a suit where this seat holds more than two cards beyond totaal[leider].
        for (i = 1; i<=4; i += 1)
        {
          if (((totaal[leider][i]>0)&&(lengte[speler][i]>totaal[leider][i]+2)))
          {
            kleur=i;
            rang=lengte[speler][kleur];
            inf=@"loser 20";
            gekozen=true;
            break;
          }
        }
        if (gekozen)
          break;
        for (i = 1; i<=4; i += 1)
        {
          x=value[kaart[partner][i][1]];
          y=value[kaart[links][i][1]];
          z=value[kaart[rechts][i][1]];
          if ((((lengte[speler][i]>1)&&(x>y)&&(x>z))))
          {
            kleur=i;
            rang=lengte[speler][kleur];
            inf=@"partner stopt ze 20";
            gekozen=true;
            break;
          }
        }
        if (gekozen)
          break;
        // Finds the suit with the lowest bottom card among suits that still hold a card not
        // counted as free. Because of the strict < starting from 13, a bottom card of 13 is never
        // picked in this pass.
        laagste=13;
        for (i = 1; i<=4; i += 1)
        {
          if ((((lengte[speler][i]>0)&&(value[kaart[speler][i][lengte[speler][i]]]<laagste)&&(lengte[speler][i]>vrije[i]))))
          {
            laagste=value[kaart[speler][i][lengte[speler][i]]];
            kleur=i;
          }
        }
        if ((kleur>0))
        {
          rang=lengte[speler][kleur];
          inf=@"laagste 20";
        }
        else
        {
          // Second pass with the limit raised to 14, so any suit that holds a card qualifies, free
          // or not.
          laagste=14;
          for (i = 1; i<=4; i += 1)
          {
            if ((((lengte[speler][i]>0)&&(value[kaart[speler][i][lengte[speler][i]]]<laagste))))
            {
              laagste=value[kaart[speler][i][lengte[speler][i]]];
              kleur=i;
            }
          }
          if ((kleur>0))
          {
            rang=lengte[speler][kleur];
            inf=@"laagste 5";
          }
          else
          {
            i=1;
            if ((i<=4))
            {
              if ((lengte[speler][i]>0))
              {
                kleur=i;
              }
              inf=@"nog niet klaar 21";
            }
            else
            {}
          }
        }
      }
    } while (false);
  }
  // A human seat waits vertrs*10 ms before the card moves; a computer seat waits vertrc*10 ms.
  if ((naam!=@"computer"))
    Program.Delay(vertrs*10);
  if ((naam==@"computer"))
    Program.Delay(vertrc*10);
  // Stores the shape name of the chosen card under card[speler][kleur][rang], so that the later
  // Shapes calls can address it.
  card=Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(kaart[speler][kleur][rang],card[speler][kleur],rang),card[speler],kleur),card,speler);
  // The card shape is shown only when dichtekaarten is 0.
  if ((dichtekaarten==0))
    Shapes.ShowShape(card[speler][kleur][rang]);
  Controls.SetSize(card[speler][kleur][rang],zoom*70,zoom*120);
  // Moves the card to the seat's trick spot (d,e) over c milliseconds, all scaled by zoom.
  Shapes.Animate(card[speler][kleur][rang],zoom*d,zoom*e,zoom*c);
  // k2, l2 and m2 keep the seat, suit and slot of the card just played.
  k2=speler;
  l2=kleur;
  m2=rang;
  // waarde holds each seat's card in this trick, so the next seat can compare against it as
  // waarde[rechts].
  waarde[speler]=value[kaart[speler][kleur][rang]];
  // A discard is cut by 20 (12 becomes -8), so it compares below every followed card.
  if (((slagkleur>0)&&(slagkleur!=kleur)))
  {
    waarde[speler]=waarde[speler]-20;
  }
  // Shifts each higher-numbered slot down by one over the played slot, which closes the gap; the
  // length is then reduced by one.
  for (i = rang; i<=lengte[speler][kleur]; i += 1)
  {
    kaart=Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(kaart[speler][kleur][i+1],kaart[speler][kleur],i),kaart[speler],kleur),kaart,speler);
  }
  if ((kleur>0))
  {
    lengte=Primitive.SetArrayValue(Primitive.SetArrayValue(lengte[speler][kleur]-1,lengte[speler],kleur),lengte,speler);
  }
  // When leider is 3, seat 1's remaining cards in this suit are stacked again in a column. The
  // column's x depends on the suit (670 for suit 1, down to 400 for suit 4) and each card sits 30
  // below the one before.
  if ((leider==3))
  {
    for (i = 1; i<=lengte[1][kleur]; i += 1)
    {
      if ((kleur==1))
        a=670;
      if ((kleur==2))
        a=580;
      if ((kleur==3))
        a=490;
      if ((kleur==4))
        a=400;
      Controls.Move(kaart[1][kleur][i],zoom*a,zoom*10+zoom*30*i);
    }
  }
  // Seat 3's hand is laid out left to right at y 520, one 30-unit slot per card from slot 27 (x =
  // -450+810 = 360 before zoom), with suits in the order 4, 3, 1, 2.
  j=0;
  for (i = 27; i<=26+lengte[3][4]; i += 1)
  {
    j=j+1;
    Controls.Move(kaart[3][4][j],zoom*(-450)+zoom*30*i,zoom*520);
  }
  j=0;
  for (i = 26+lengte[3][4]+1; i<=26+lengte[3][4]+lengte[3][3]; i += 1)
  {
    j=j+1;
    Controls.Move(kaart[3][3][j],zoom*(-450)+zoom*30*i,zoom*520);
  }
  // The suit 1 loop counts i past suit 2's slots and subtracts lengte[3][2], so suit 1 lands right
  // after suit 3; the suit 2 loop then adds lengte[3][1] to go after suit 1.
  j=0;
  for (i = 26+lengte[3][4]+lengte[3][3]+lengte[3][2]+1; i<=39; i += 1)
  {
    j=j+1;
    Controls.Move(kaart[3][1][j],zoom*(-450)+zoom*30*(i-lengte[3][2]),zoom*520);
  }
  j=0;
  for (i = 26+lengte[3][4]+lengte[3][3]+1; i<=26+lengte[3][4]+lengte[3][3]+lengte[3][2]; i += 1)
  {
    j=j+1;
    Controls.Move(kaart[3][2][j],zoom*(-450)+zoom*30*(i+lengte[3][1]),zoom*520);
  }
  // When cards are hidden and the seat is not leider's partner, that seat's back row is erased
  // with the table colour and redrawn.
  if ((((leider!=3)&&(openkaarten==0))&&(speler==1)))
  {
    GraphicsWindow.BrushColor=@"forestgreen";
    GraphicsWindow.FillRectangle(zoom*378,zoom*8,zoom*450,zoom*120);
    // Draws 13-slag card backs with image krt[53]; at slag 1 that makes 12 backs, one for each
    // card left after this play.
    for (i = 1; i<=(13-slag); i += 1)
    {
      GraphicsWindow.DrawResizedImage(krt[53],zoom*350+zoom*30*i,zoom*10,zoom*br,zoom*ho);
    }
  }
  if ((((leider!=4)&&(openkaarten==0))&&(speler==2)))
  {
    GraphicsWindow.BrushColor=@"forestgreen";
    GraphicsWindow.FillRectangle(zoom*808,zoom*257,zoom*400,zoom*120);
    for (i = 1; i<=(13-slag); i += 1)
    {
      GraphicsWindow.DrawResizedImage(krt[53],zoom*790+zoom*25*i,zoom*260,zoom*br,zoom*ho);
    }
  }
  if ((((leider!=2)&&(openkaarten==0))&&(speler==4)))
  {
    GraphicsWindow.BrushColor=@"forestgreen";
    GraphicsWindow.FillRectangle(zoom*0,zoom*260,zoom*400,zoom*120);
    for (i = 1; i<=(13-slag); i += 1)
    {
      GraphicsWindow.DrawResizedImage(krt[53],zoom*25*i,zoom*260,zoom*br,zoom*ho);
    }
  }
  // li and bo now mark the seat's 300 by 25 text strip, which is painted over in table green to
  // erase it along with inf.
  if ((speler==1))
  {
    li=850;
    bo=20;
  }
  if ((speler==2))
  {
    li=850;
    bo=410;
  }
  if ((speler==3))
  {
    li=400;
    bo=675;
  }
  if ((speler==4))
  {
    li=40;
    bo=410;
  }
  GraphicsWindow.FontSize=zoom*17;
  GraphicsWindow.BrushColor=@"forestgreen";
  GraphicsWindow.FillRectangle(zoom*li,zoom*bo,zoom*300,zoom*25);
  GraphicsWindow.BrushColor=@"black";
  inf=@"";
  // Hands the turn to the next seat, wrapping from 4 to 1.
  speler=speler+1;
  if ((speler==5))
  {
    speler=1;
  }
  // After a discard, kleur is set back to the led suit so that the next seat follows it.
  if (((slagkleur!=kleur)&&(slagkleur>0)))
  {
    kleur=slagkleur;
  }
}
}
