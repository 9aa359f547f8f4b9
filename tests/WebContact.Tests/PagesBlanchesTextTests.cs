// DllPagesBlanches.dllpagesblanches.GetDataFromHtmlFichier: a saved white-pages results page
// (upper-case IE markup, one element a line), into "#$" rows.
using System.IO;
using DllPagesBlanches;
using Xunit;

namespace WebContact.Tests
{
    public class PagesBlanchesTextTests : ParserTest
    {
        // A listing starts with its visitCardContent block: that line writes the listing before it.
        static string Results(string cards)
        {
            // The blockGauge list is the only line after the last card, so that listing is written
            // with no further visitCardContent line after it.
            return "<DIV class=contentSectionMain>\n" + cards + "<UL class=\"blockGauge sc\">\n</UL>\n";
        }

        bool Parse(string html)
        {
            // Page saves the HTML as page.htm in the test folder; this parser takes the page path
            // first and the output path second.
            return new dllpagesblanches().GetDataFromHtmlFichier(Page(html), Out);
        }

        [Fact]
        public void WritesListingRows()
        {
            Assert.True(Parse(Results(@"<DIV class=visitCardContent>
<H2 class=titleMain><A href=""#"">DUPONT Jean</A></H2>
<DIV class=localisationBlock>
<P>12 rue Haute<BR>75011 PARIS</P></DIV>
<UL class=contactBlock>
<LI class=hideTel>tel <STRONG>01 23 45 67 89</STRONG></LI>
<LI class=hideTel>fax <STRONG>01 23 45 67 80</STRONG></LI>
<LI class=hideTel>mobile <STRONG>06 12 34 56 78</STRONG></LI>
<LI class=N5_bloc_parution_mail><A href=""mailto:jean@dupont.fr"">jean@dupont.fr</A></LI>
<LI class=separateur></LI></UL>
<P class=bpWsite><A href=""http://www.dupont.fr"">www.dupont.fr</A></P>
<P class=bpTmod>Plomberie &amp; chauffage</P></DIV>
<DIV class=visitCardContent>
<H2 class=titleMain><A href=""#"">MARTIN Paul</A></H2>
<DIV class=localisationBlock>
<P>3 place Basse<BR>69001 LYON</P></DIV></DIV>
")));
            // The town stays upper case with a trailing space; the fax comes after the mobile, the
            // email goes into column ten, the website's href into column fourteen, and the
            // activity text, with &amp; decoded, into column fifteen.
            Assert.Equal(Row("DUPONT Jean", "12 rue Haute", "75011", "PARIS ", "France", "01 23 45 67 89", "", "06 12 34 56 78", "01 23 45 67 80", "jean@dupont.fr", "", "", "", "http://www.dupont.fr", "Plomberie & chauffage")
                + Row("MARTIN Paul", "3 place Basse", "69001", "LYON ", "France"), File.ReadAllText(Out));
        }

        [Fact]
        public void SplitsAPhoneLineIntoPhoneFaxAndMobile()
        {
            Assert.True(Parse(Results(@"<DIV class=visitCardContent>
<H2 class=titleMain><A href=""#"">DURAND Eve</A></H2>
<P class=bpInscTel>01 23 45 67 89<BR><SPAN class=bpInscPfx>fax</SPAN> 01 23 45 67 80<BR><SPAN class=bpInscPfx>mobile</SPAN> 06 12 34 56 78</P>
")));
            // With no address block, street, postcode and town are empty; the BR breaks and
            // bpInscPfx spans split the line into phone, fax and mobile, the unprefixed first
            // number being the phone.
            Assert.Equal(Row("DURAND Eve", "", "", "", "France", "01 23 45 67 89", "", "06 12 34 56 78", "01 23 45 67 80"), File.ReadAllText(Out));
        }

        [Fact]
        public void AddsTheSecondNameAndKeepsARepeatedPhoneOnce()
        {
            Assert.True(Parse(Results(@"<DIV class=visitCardContent>
<H2 class=titleMain><A href=""#"">DUPONT</A></H2>
<P class=bpInscLib>SARL DJ</P>
<UL class=listContacts>
<LI class=hideTel>tel <STRONG>01 11 11 11 11</STRONG></LI>
<LI class=hideTel>tel <STRONG>01 11 11 11 11</STRONG></LI>
<LI class=hideTel>tel <STRONG>01 22 22 22 22</STRONG></LI>
<LI class=separateur></LI></UL>
")));
            // The bpInscLib text is added to the name in parentheses, and the repeated 01 11
            // number fills only the first phone column, so the next distinct number takes the
            // second.
            Assert.Equal(Row("DUPONT (SARL DJ)", "", "", "", "France", "01 11 11 11 11", "01 22 22 22 22"), File.ReadAllText(Out));
        }

        [Fact]
        public void AListingClosedByItsEndMarkerIsWrittenOnce()
        {
            Assert.True(Parse(Results(@"<DIV class=visitCardContent>
<H2 class=titleMain><A href=""#"">DUPONT Jean</A></H2>
<UL class=bpInscLcarte>
")));
            // The bpInscLcarte list ends the listing; the gauge line after it must not write the
            // same row a second time.
            Assert.Equal(Row("DUPONT Jean", "", "", "", "France"), File.ReadAllText(Out));
        }

        [Fact]
        public void ReadsBothPhonesBeforeThePrefixAndKeepsOnlyTheLastTownOfAnInlineAddress()
        {
            Assert.True(Parse(Results(@"<DIV class=visitCardContent>
<H2 class=titleMain><A href=""#"">DURAND Eve</A></H2>
<P class=bpInscAdr>1 rue X 75001 Paris 75002 Lyon</P>
<P class=bpInscTel><SPAN>01 11 11 11 11</SPAN><BR><SPAN>01 22 22 22 22</SPAN><SPAN class=bpInscPfx>fax</SPAN> 01 23 45 67 80</P>
")));
            // Only the last postcode and town are split off; everything before them, including the
            // first postcode and town, stays in the street. The two unprefixed spans become phones
            // one and two, and the number after the fax prefix becomes the fax.
            Assert.Equal(Row("DURAND Eve", "1 rue X 75001 Paris ", "75002", "Lyon ", "France", "01 11 11 11 11", "01 22 22 22 22", "", "01 23 45 67 80"), File.ReadAllText(Out));
        }
    }
}
