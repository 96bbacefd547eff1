/*
 * Checks that the parts list adds up configured luminaires correctly, at three levels. One test
 * opens a saved project through the program and clicks the area's result node. It then reads the
 * XML parts list that click writes, compares each article's count over the sections with the area
 * summary, and runs the shipped XSL over it to check the HTML. Another builds T16 single
 * luminaires against the catalogue and drives a ResultAreaData through its Calculate and then
 * Summarize calls. The third books a T16 system luminaire's emergency bars over its channels, and
 * the helpers turn rows into "number x count" strings for the assertions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.Xsl;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using Draviza.SL2Conf.Result;
using Xunit;

namespace SL2Conf.Tests
{
    public class ResultTests
    {
        // The catalogue ships beside the program, and so beside the tests that reference it.
        private static ProductRootData Catalogue()
        {
            // A new ProductRootData is built and loaded on each call, so no test sees parts looked
            // up or changed by another.
            ProductRootData Products = new ProductRootData();
            Products.LoadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SL2ProductData.xml"));
            return Products;
        }

        private static string Rows<T>(IEnumerable<T> Items, Func<T, string> fSapNumber, Func<T, int> fCount)
        {
            // Keeps the order of Items, so callers sort first where the order is not fixed; items
            // 41000001 with count 3 and 41100001 with count 2 give "41000001x3 41100001x2".
            return string.Join(" ", Items.Select(Item => fSapNumber(Item) + "x" + fCount(Item)));
        }

        // A T16 single luminaire as its panel's Apply leaves it: all three mounting parts are set
        // here, so only the montage type decides which one counts.
        private static SingleLuminaireDataBase Single(ProductRootData Products, string sProductID, int iCount, string sDim, int iMontageType, string sReflector, string sCable)
        {
            // Length, name, protection class, optic and emergency type are fixed; the calls differ
            // only in article, count, dimming type, montage type, reflector and cable.
            Data.SingleLuminaireDataT16 Single = new Data.SingleLuminaireDataT16();
            Single.sProductID = sProductID;
            Single.sProductName = "SL T16 1x35 W";
            Single.iLength = 1500;
            Single.iCount = iCount;
            Single.SC = new ProductSingleSCData("IP20");
            Single.Optik = new ProductSingleOptikData("Opal");
            Single.VIVADimType = new ProductSingleVIVADimTypeData(sDim);
            Single.VIVAEmgType = new ProductSingleVIVAEmgTypeData("NONE");
            Single.iMontageType = iMontageType;
            Single.MountingKitType = Products.GetProductSingleMountingKitType("44000401");
            Single.BracketType = Products.GetProductSingleBracketType("44000201");
            Single.SuspensionType = Products.GetProductSingleSuspensionType("44000101");
            Single.ReflectorType = Products.GetProductSingleReflectorType(sReflector);
            Single.SupplyCableType = Products.GetProductSingleSupplyCableType(sCable);
            return Single;
        }

        // Saved by the program: one area with a T16 and an LED single luminaire, system
        // luminaire and L-shaped corner luminaire.
        internal static string ConfiguredProject([CallerFilePath] string sSource = "")
        {
            // The compiler fills sSource with the calling file's source path, so the project file
            // is found beside that source rather than in the output directory.
            return Path.Combine(Path.GetDirectoryName(sSource), "ResultTests.sl2");
        }

        private static string Totals(IEnumerable<XElement> Items)
        {
            // Rows with the same SapNumber are merged and ordered ordinally, so the result does
            // not depend on row order; rows 44000401 with counts 4 and 6 give "44000401x10".
            return string.Join(" ", Items.GroupBy(Item => (string)Item.Element("SapNumber")).OrderBy(Group => Group.Key, StringComparer.Ordinal)
                .Select(Group => Group.Key + "x" + Group.Sum(Item => (int)Item.Element("Count"))));
        }

        [Fact]
        public void PartsListOfConfiguredLuminairesSumsThemUpAndTheXslShowsIt()
        {
            // Selecting the area's Result node has its panel write the parts list.
            string sPartsList = Fresh.Program(() => OpenedProject.WithStyleFiles(() =>
            {
                using (OpenedProject Project = new OpenedProject())
                {
                    Project.Projects.LoadData(ConfiguredProject());
                    // Removing an earlier parts list means the file read below can only have been
                    // written by this click.
                    string sXml = Path.Combine(Path.GetTempPath(), "Slotlight", "Slotlight.xml");
                    File.Delete(sXml);
                    Project.Click(Project.Node<ResultData>("Bereich 1"));
                    // Only the path leaves the lambda; the project is disposed before the XML is
                    // read.
                    return sXml;
                }
            }));

            XElement Area = XDocument.Load(sPartsList).Descendants("Area").Single();
            // Only the first two single rows are checked, in the order the program writes them.
            Assert.Equal("41000001x3 41100001x2", Rows(Area.Element("SingleLuminaires").Elements("Item").Take(2), Item => (string)Item.Element("SapNumber"), Item => (int)Item.Element("Count")));
            Assert.Equal(new[] { "System Luminaire T16 1", "System Luminaire LED 2" }, Area.Descendants("SystemLuminaire").Select(Luminaire => (string)Luminaire.Attribute("Name")));
            // Both corner rows must show the same form image and leg labels.
            Assert.Equal(new[] { "FormType1.bmp Leg A Leg B", "FormType1.bmp Leg A Leg B" },
                Area.Descendants("CornerLuminaire").Select(Luminaire => string.Join(" ", (string)Luminaire.Attribute("Image"), (string)Luminaire.Attribute("Leg0"), (string)Luminaire.Attribute("Leg1"))));
            // The area summary holds every article of the area once, with the count of all its
            // single, system, corner and leg rows together.
            List<XElement> Parts = Area.Elements().Where(Section => Section.Name != "SummaryArea").Descendants("Item").ToList();
            List<XElement> Summary = Area.Element("SummaryArea").Elements("Item").ToList();
            // Per article, the summed counts of every section except the summary must match the
            // summary's counts.
            Assert.Equal(Totals(Parts), Totals(Summary));
            // No number and description pair may appear twice in the summary, so equal totals come
            // from merged rows, not repeated ones.
            Assert.Equal(Summary.Count, Summary.Select(Item => (string)Item.Element("SapNumber") + (string)Item.Element("SapDescription")).Distinct().Count());
            Assert.Contains("44000401x10", Totals(Summary));

            XslCompiledTransform Xsl = new XslCompiledTransform();
            Xsl.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Slotlight.xsl"));
            StringWriter Html = new StringWriter();
            Xsl.Transform(sPartsList, null, Html);
            // Each item row, in the sections and in the summary, must render as exactly one count
            // cell in the HTML.
            Assert.Equal(Parts.Count + Summary.Count, Regex.Matches(Html.ToString(), "<td class=\"count\">").Count);
            // The summary heading must be the text the XML carries in its txtProgramSummaryArea
            // element.
            Assert.Contains("<h3>" + (string)XDocument.Load(sPartsList).Descendants("txtProgramSummaryArea").Single() + "</h3>", Html.ToString());
            Assert.Contains("<img class=\"form\" src=\"FormType1.bmp\"", Html.ToString());
        }

        [Fact]
        public void SingleLuminairesGiveOneRowPerArticleAndLeaveOutPartsTheyDoNotHave()
        {
            ProductRootData Products = Catalogue();
            // Counts are chosen so that each expected total below can be traced to its source
            // rows.
            List<SingleLuminaireDataBase> Singles = new List<SingleLuminaireDataBase>
            {
                Single(Products, "41000001", 2, "NONE", 0, "44000305", "44000502"),
                // Same article without reflector and supply cable ("NONE" leaves them empty).
                Single(Products, "41000001", 3, "NONE", 0, "", ""),
                // Combinations missing from the catalogue share the placeholder number and are
                // told apart by what their row shows.
                Single(Products, "VIVA Dummy", 1, "DALI", 1, "", ""),
                Single(Products, "VIVA Dummy", 4, "NONE", 2, "", ""),
                Single(Products, "VIVA Dummy", 2, "DALI", 2, "", ""),
            };
            ResultAreaData Area = new ResultAreaData("Area 1");
            // All Calculate calls read the same list; the Summarize calls after them merge the
            // rows collected here.
            Area.CalculateSingleLuminaireVIVAs(Singles.AsReadOnly(), Products);
            Area.CalculateSingleLuminaireVIVADummys(Singles.AsReadOnly(), Products);
            Area.CalculateSingleReflectorTypes(Singles.AsReadOnly(), Products);
            Area.CalculateSingleMontageTypes(Singles.AsReadOnly(), Products);
            Area.CalculateSingleSupplyCableTypes(Singles.AsReadOnly(), Products);
            Area.SummarizeSingleLuminaireVIVAs();
            Area.SummarizeSingleLuminaireVIVADummys();
            Area.SummarizeReflectorTypes();
            Area.SummarizeSupplyCableTypes();
            Area.SummarizeMountingKitTypes();
            Area.SummarizeBracketTypes();
            Area.SummarizeSuspensionTypes();

            // The two 41000001 rows, with 2 and 3 luminaires, become one row of 5; the VIVA Dummy
            // rows do not join it.
            Assert.Equal("41000001x5", Rows(Area.ResultSingleLuminaireVIVAs, r => r.GetSapNumber(), r => r.iCount));
            // Dummy rows are kept apart by dimming type: DALI gives 1 + 2 = 3, NONE gives 4.
            Assert.Equal("DALIx3 NONEx4", Rows(Area.ResultSingleLuminaireVIVADummys, r => r.SingleLuminaire.VIVADimType.sID, r => r.iCount));
            Assert.Equal("41000001x5", Rows(Area.SummarySingleLuminaireVIVAs, r => r.GetSapNumber(), r => r.iCount));
            // The summary keeps both dummy rows even though they share the number.
            Assert.Equal("VIVA Dummyx3 VIVA Dummyx4", Rows(Area.SummarySingleLuminaireVIVADummys, r => r.GetSapNumber(), r => r.iCount));
            // Only the first luminaire has a reflector and a cable, so each of these gives one row
            // of 2.
            Assert.Equal("44000305x2", Rows(Area.SummaryReflectorTypes, r => r.GetSapNumber(), r => r.iCount));
            Assert.Equal("44000502x2", Rows(Area.SummarySupplyCableTypes, r => r.GetSapNumber(), r => r.iCount));
            // The montage type picks the counted part: type 0 (2 + 3) gives 5 mounting kits, type
            // 1 gives 1 bracket, type 2 (4 + 2) gives 6 suspensions.
            Assert.Equal("44000401x5", Rows(Area.SummaryMountingKitTpyes, r => r.GetSapNumber(), r => r.iCount));
            Assert.Equal("44000201x1", Rows(Area.SummaryBracketTypes, r => r.GetSapNumber(), r => r.iCount));
            Assert.Equal("44000101x6", Rows(Area.SummarySuspensionTypes, r => r.GetSapNumber(), r => r.iCount));
        }

        // A T16 luminaire's emergency bars, one here, are shared over its channels as the parts
        // list does it, and each channel's bars are booked as its own: 28 W bars (one of them EB)
        // for the 28 W channel, a 54 W bar for the 54 W one.
        [Fact]
        public void SharedEmergencyBarsKeepEachChannelsBar()
        {
            ProductRootData Products = Catalogue();
            Data.SystemLuminaireDataT16 Luminaire = new Data.SystemLuminaireDataT16 { iCount = 1, VIVAEmgType = new ProductSystemVIVAEmgTypeData("EB") };
            // Each pair is a wattage and a channel count; the VIVA type is looked up by wattage.
            foreach (int[] Channel in new[] { new[] { 28, 2 }, new[] { 54, 1 } })
                Luminaire.AddSystemChannel(new Data.SystemChannelDataT16 { iWattage = Channel[0], iCount = Channel[1], Unit = new ProductSystemUnitData(1), VIVAType = Products.GetProductSystemVIVAType(Channel[0]) });
            // One emergency bar is to be shared; it is passed by ref so the call can draw from it.
            int iEmgCount = 1;

            // global:: names the root SL2Conf.Result namespace, not one reached through the
            // enclosing namespace or the usings.
            global::SL2Conf.Result.ResultSystemLuminaireData Result = new global::SL2Conf.Result.ResultSystemLuminaireData("L");
            Result.CalculateSystemBarVIVAs(Luminaire, Products, ref iEmgCount);

            // Sorting by number makes the check independent of the order in which the channels'
            // bars are booked.
            Assert.Equal("43000013x1 43000015x1 43000029x1", Rows(Result.ResultSystemBarVIVAs.OrderBy(r => r.GetSapNumber()), r => r.GetSapNumber(), r => r.iCount));
        }
    }
}
