// DllPagesJaunesFr.dllpagesjaunesfr.GetDataFromPJHtmlFichier: a saved yellow-pages results page
// (upper-case IE markup, one element a line), into "#$" rows and the page numbers under PAGESJAUNES.
using System.IO;
using DllPagesJaunesFr;
using Xunit;

namespace WebContact.Tests
{
    public class PagesJaunesTextTests : ParserTest
    {
        /// <summary>
        /// Hidden idContext input placed before the html element; every page in this class starts
        /// with it.
        /// </summary>
        const string Head = "<INPUT id=idContext type=hidden value=\"c1\" name=idContext>\n<HTML><BODY>\n";

        /// <summary>
        /// Two listings: DUPONT with an undotted phone, fax and mobile, plus an email, a website
        /// and an activity; MARTIN with a dotted phone in a hideTel paragraph. The gauge marks page
        /// 2 as active, links pages 3 and 4, and has a next link to page 3.
        /// </summary>
        const string Listings = Head + @"<OL class=lr>
<LI><H2 class=titleMain><A href=""#""><STRONG>DUPONT &amp; FILS</STRONG></A></H2>
<DIV class=localisationBlock>
<P>12 rue Haute<BR>75011 PARIS</P></DIV>
<UL class=listContacts>
<LI class=hideTel>tel <SPAN>0123456789</SPAN></LI>
<LI class=hideTel>fax <SPAN>0123456780</SPAN></LI>
<LI class=hideTel>mobile <SPAN>0612345678</SPAN></LI>
<LI class=N5_bloc_parution_mail><A href=""mailto:contact@dupont.fr"">contact@dupont.fr</A></LI>
</UL><P class=separateur></P>
<P class=sitePro><A href=""http://www.dupont.fr"">www.dupont.fr</A></P>
<P class=bpTmod>Plomberie &amp; chauffage</P></LI>
<LI><H2 class=titleMain><A href=""#""><STRONG>MARTIN</STRONG></A></H2>
<DIV class=localisationBlock>
<P>3 place Basse<BR>69001 LYON</P></DIV>
<P class=hideTel>tel <SPAN>04.78.00.00.01</SPAN></P>
</LI></OL>
<DIV class=""blockGauge sc""><UL>
<LI><STRONG title=""Page active""><SPAN>2</SPAN></STRONG></LI>
<LI><A href=""r.php?q=x&amp;p=3"" title=""Aller en page 3""><SPAN>3</SPAN></A></LI>
<LI><A href=""r.php?q=x&amp;p=4"" title=""Aller en page 4""><SPAN>4</SPAN></A></LI>
<LI class=linkNext><A href=""r.php?q=x&amp;p=3"">Suivante</A></LI>
</UL></DIV></BODY></HTML>
";

        bool Parse(string html)
        {
            // Same argument order as the white-pages text parser: the saved page path, then the
            // output file.
            return new dllpagesjaunesfr().GetDataFromPJHtmlFichier(Page(html), Out);
        }

        [Fact]
        public void WritesListingRowsAndStoresPageNumbersFromTheGauge()
        {
            Assert.True(Parse(Listings));
            // Unlike the white-pages text parser, the website column holds the link text, not the
            // href; the dots are removed from MARTIN's phone, and &amp; in the name is decoded.
            Assert.Equal(Row("DUPONT & FILS", "12 rue Haute", "75011", "PARIS ", "France", "0123456789", "", "0612345678", "0123456780", "contact@dupont.fr", "", "", "", "www.dupont.fr", "Plomberie & chauffage")
                + Row("MARTIN", "3 place Basse", "69001", "LYON ", "France", "0478000001"), File.ReadAllText(Out));
            Assert.Equal("2", Reg("PAGESJAUNES", "CurrentPageNumber"));
            Assert.Equal("4", Reg("PAGESJAUNES", "LastPageNumber"));
            // The current page comes from the Page active entry and the last page from the highest
            // linked page, 4; the context is the &p=3 part of the next link's query, with &amp;
            // decoded.
            Assert.Equal("&p=3", Reg("PAGESJAUNES", "PageContext"));
        }

        [Fact]
        public void StoresPageNumbersFromTheNavigationAboveTheListings()
        {
            // Here the page numbers come from a pagination list above the ol: the current page is
            // a STRONG under noborder, and the last page is the highest link, 5.
            Assert.True(Parse(Head + @"<UL class=pagination>
<LI class=noborder><STRONG>2</STRONG></LI>
<LI><A href=""r.php?q=x&amp;p=3"" title=""Aller en page 3"">3</A></LI>
<LI><A href=""r.php?q=x&amp;p=5"" title=""Aller en page 5"">5</A></LI>
<LI class=linkNext><A href=""r.php?q=x&amp;p=3"" title=""Aller en page suivante"">Suivante</A></LI>
</UL>
<OL class=lr>
</OL>
"));
            // The listing list is empty, so no row is written, yet the call still returns true.
            Assert.Equal("", File.ReadAllText(Out));
            Assert.Equal("2", Reg("PAGESJAUNES", "CurrentPageNumber"));
            Assert.Equal("5", Reg("PAGESJAUNES", "LastPageNumber"));
            Assert.Equal("&p=3", Reg("PAGESJAUNES", "PageContext"));
        }

        [Fact]
        public void SplitsAPhoneLineIntoPhoneFaxAndMobile()
        {
            Assert.True(Parse(Head + @"<OL class=lr>
<LI><H2 class=titleMain><A href=""#""><STRONG>DURAND</STRONG></A></H2>
<P class=bpInscTel><SPAN>01 23 45 67 89</SPAN><BR><SPAN class=bpInscPfx>fax</SPAN> : <SPAN>01 23 45 67 80</SPAN><BR><SPAN class=bpInscPfx>mobile</SPAN> : <SPAN>06 12 34 56 78</SPAN></P>
</LI></OL>
<DIV class=""blockGauge sc"">
</DIV>
"));
            // The colon separators between prefix and number are dropped, and the spaces inside
            // each number are kept.
            Assert.Equal(Row("DURAND", "", "", "", "France", "01 23 45 67 89", "", "06 12 34 56 78", "01 23 45 67 80"), File.ReadAllText(Out));
        }

        [Fact]
        public void ANameLineEndingInASpanAndAGaugeOnTheLastLineAreRead()
        {
            // The name line ends with an extra SPAN whose text is not added to the name, and the
            // H2 closes on the next line. The gauge is the last line, with no newline after it,
            // and the listing is still written.
            Assert.True(Parse(Head + @"<OL class=lr>
<LI><H2 class=titleMain><A href=""#""><STRONG>DUPONT</STRONG></A><SPAN>SA</SPAN>
</H2>
<DIV class=localisationBlock>
<P>12 rue Haute<BR>75011 PARIS</P></DIV>
</LI></OL>
<DIV class=""blockGauge sc"">"));
            Assert.Equal(Row("DUPONT", "12 rue Haute", "75011", "PARIS ", "France"), File.ReadAllText(Out));
        }
    }
}
