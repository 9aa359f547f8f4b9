// DllPagesBlanches.dllpagesblanches2.GetDataFromPJHtmlFichier: a white-pages results page read
// through the MSHTML stand-in, into "#$" rows and the page state under PAGESBLANCHES.
using System.IO;
using DllPagesBlanches;
using Xunit;

namespace WebContact.Tests
{
    public class PagesBlanchesDomTests : ParserTest
    {
        /// <summary>
        /// Three contact lines in one contactList: a tél and a dotted fax, both marked hideTel, and
        /// a mobile without that class that is still read.
        /// </summary>
        const string Phones = @"<div class=""contactBlock""><ul><ul id=""contactList0"">
<li class=""hideTel"">tél : <strong>01 23 45 67 89</strong></li>
<li class=""hideTel"">fax : <strong>01.23.45.67.80</strong></li>
<li>mobile : <strong>06 12 34 56 78</strong></li></ul></ul></div>";

        /// <summary>
        /// Page gauge with page 2 marked gaugeOn, a link to page 3, and the next-page link whose
        /// data-pjlb value is filled in through string.Format's {0}.
        /// </summary>
        const string Gauge = @"<ul class=""blockGauge sc"">
<li><span class=""gaugeOn"">2</span></li><li><a href=""?p=3"">3</a></li>
<li class=""linkNext""><a href=""?p=3"" data-pjlb='{0}'>Suivante</a></li></ul>";

        /// <summary>
        /// One listing item: the name block goes before dataCard, and the contacts, empty by
        /// default, follow the address paragraph.
        /// </summary>
        static string Card(string name, string address, string contacts = "")
        {
            return @"<li class=""shadow visitCard""><div class=""visitCardContent"">" + name + @"
<div class=""dataCard sc""><div class=""localisationBlock""><p>" + address + "</p></div>" + contacts + "</div></div></li>";
        }

        /// <summary>
        /// The class defaults to titleMain; one test passes titleMain titleMainPb to show that the
        /// extra class still counts as a name.
        /// </summary>
        static string Name(string name, string cls = "titleMain")
        {
            return "<div class=\"" + cls + "\"><a href=\"#\"><span>" + name + "</span></a></div>";
        }

        /// <summary>
        /// Listings go in an ol under contentMain, and the gauge follows that block.
        /// </summary>
        static string Results(string items, string gauge = "")
        {
            return "<html><body><div id=\"contentMain\"><div class=\"contentSectionMain\"><ol>" + items + "</ol></div></div>" + gauge + "</body></html>";
        }

        bool Parse(string html)
        {
            // The page URL given to the document is the base that the stored next-page path is
            // joined to, which gives the full pagesblanches.fr address checked below.
            return new dllpagesblanches2().GetDataFromPJHtmlFichier(Out, new mshtml.HTMLDocumentClass(html, "http://www.pagesblanches.fr/recherche?q=dupont"));
        }

        [Fact]
        public void WritesListingRowsAndStoresPageState()
        {
            // data-pjlb carries the next page's path in base64: "L3BhZ2UzP3E9eA==" is "/page3?q=x".
            string html = Results(Card(Name("DUPONT Jean"), "12 rue Haute<br>75011 Paris", Phones), string.Format(Gauge, "{\"url\":\"#L3BhZ2UzP3E9eA==\"}"));

            Assert.True(Parse(html));
            // Columns are name, street, postcode, and town with the leading space left after the
            // line break, then France, tél, an empty second phone, mobile, and the fax with its
            // dots removed.
            Assert.Equal(Row("DUPONT Jean", "12 rue Haute", "75011", " Paris", "France", "01 23 45 67 89", "", "06 12 34 56 78", "0123456780"), File.ReadAllText(Out));
            Assert.Equal("2", Reg("PAGESBLANCHES", "CurrentPageNumber"));
            Assert.Equal("3", Reg("PAGESBLANCHES", "LastPageNumber"));
            Assert.Equal("http://www.pagesblanches.fr/page3?q=x", Reg("PAGESBLANCHES", "NextPageAdress"));
        }

        [Fact]
        public void PageWithoutListingsGivesFalseAndAnEmptyFile()
        {
            // An old row is written first, to show that a page with no listings empties the file
            // rather than leaving it.
            File.WriteAllText(Out, "old row\r\n");
            Assert.False(Parse("<html><body><div id=\"contentMain\"><p>Aucun résultat</p></div></body></html>"));
            Assert.Equal("", File.ReadAllText(Out));
        }

        /// <summary>
        /// A one-line address leaves a trailing space on street and town; with line breaks the
        /// leading lines are joined by a comma and space, and the last line gives postcode and
        /// town.
        /// </summary>
        [Theory]
        [InlineData("12 rue Haute 75011 Paris", "12 rue Haute ", "75011", "Paris ")]
        [InlineData("Bât A<br>3 rue Basse<br>69001 Lyon", "Bât A, 3 rue Basse", "69001", "Lyon ")]
        public void ReadsOneAndThreeLineAddresses(string address, string street, string postcode, string town)
        {
            Assert.True(Parse(Results(Card(Name("X"), address))));
            Assert.Equal(Row("X", street, postcode, town, "France"), File.ReadAllText(Out));
        }

        [Fact]
        public void WritesOnlyNamedVisitCardsAndClearsSlotsBetweenThem()
        {
            string twoPhones = "<div class=\"contactBlock\"><ul><ul id=\"contactList1\"><li><strong>01 11 11 11 11</strong></li><li><strong>01 22 22 22 22</strong></li></ul></ul></div>";
            // The first card becomes an ad and the third has no name, so neither is written;
            // DURAND follows MARTIN's two phones yet gets empty phone columns, so the slots are
            // reset between listings.
            string items = Card(Name("PUB"), "1 rue A<br>75001 Paris").Replace("shadow visitCard", "shadow ad")
                + Card(Name("MARTIN Paul", "titleMain titleMainPb"), "2 rue B<br>75002 Paris", twoPhones)
                + Card("", "3 rue C<br>75003 Paris", twoPhones)
                + Card(Name("DURAND Eve"), "4 rue D<br>75004 Paris");

            Assert.True(Parse(Results(items)));
            Assert.Equal(Row("MARTIN Paul", "2 rue B", "75002", " Paris", "France", "01 11 11 11 11", "01 22 22 22 22")
                + Row("DURAND Eve", "4 rue D", "75004", " Paris", "France"), File.ReadAllText(Out));
        }

        [Fact]
        public void NextPageLinkWithEmptyDataPjlbTakesTheHref()
        {
            // With no listings the call returns false, yet the next-page address is still stored;
            // an empty data-pjlb leaves the href, kept relative without the page's host.
            Assert.False(Parse(Results("", string.Format(Gauge, ""))));
            Assert.Equal("?p=3", Reg("PAGESBLANCHES", "NextPageAdress"));
        }
    }
}
