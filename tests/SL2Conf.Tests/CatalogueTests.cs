/*
 * Loads the shipped product catalogue and the new-project templates from the test output folder
 * and drives them through the same lookups and calculations the configuration panels call. Each
 * fact gets its own catalogue from Catalogue(), because one fact edits catalogue entries in memory
 * and the change must not reach the others. The facts cover the language templates, single
 * luminaire article numbers, T16 and LED system rows, corner forms, and a save-and-reopen round
 * trip of a .sl2 file. That round trip is compared through the one-line summary built by Items.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Draviza.SL2Conf.Calculation;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using SL2Conf.Data;
using SL2Conf.Product;
using Xunit;

namespace SL2Conf.Tests
{
    /// <summary>The shipped catalogue and templates, used the way the panels use them.</summary>
    public class CatalogueTests
    {
        /// <summary>
        /// The catalogue and template XML files are read from the folder the test assembly runs
        /// from, not from the program's own folder.
        /// </summary>
        private static readonly string sFiles = AppDomain.CurrentDomain.BaseDirectory;

        private static ProductRootData Catalogue()
        {
            // A new instance per call, so edits made to its entries by one fact stay inside that
            // fact.
            ProductRootData Products = new ProductRootData();
            Products.LoadXml(Path.Combine(sFiles, "SL2ProductData.xml"));
            return Products;
        }

        // The wattages the T16 system panel offers and calculates with: all T16 channel wattages
        // but the 14, 21 and 24 W fill channels.
        private static int[] SystemWattages(ProductRootData Products)
        {
            // Where keeps the catalogue's order. If the catalogue holds only those three wattages,
            // the array is empty.
            return Products.GetProductSystemChannelWattages().Where(w => w != 14 && w != 21 && w != 24).ToArray();
        }

        [Fact]
        public void NewProjectIsTheTemplateOfTheLanguage()
        {
            // Each row pairs a template file with the project and area names it must hold.
            foreach (string[] Template in new[] { new[] { "SL2NewGerman.xml", "Projekt 1", "Bereich 1" }, new[] { "SL2NewEnglish.xml", "Project 1", "Area 1" } })
            {
                RootData Root = new RootData();
                Root.LoadXml(Path.Combine(sFiles, Template[0]), Catalogue());
                // Single() also fails when the template holds more than one project or more than
                // one area, so the counts are checked along with the names.
                Assert.Equal(Template[1], Root.Projects.Single().sName);
                Assert.Equal(Template[2], Root.Projects[0].Areas.Single().sName);
            }
        }

        // Every choice the single luminaire panels offer resolves to an article of the catalogue.
        [Fact]
        public void EverySingleLuminaireChoiceHasAnArticleNumber()
        {
            ProductRootData Products = Catalogue();
            List<string> IDs = new List<string>();
            // T16 choices are walked as SC, unit, optik, luminaire, then every dimming and
            // emergency pair. LED choices are walked as SC, light colour, optik, luminaire, then
            // dimming only.
            foreach (ProductSingleSCData SC in Products.GetProductSingleSCs())
            {
                foreach (ProductSingleUnitData Unit in Products.GetProductSingleUnits(SC))
                    foreach (ProductSingleOptikData Optik in Products.GetProductSingleOptiks(Unit, SC))
                        foreach (ProductSingleLuminaireDataBase Luminaire in Products.GetProductSingleLuminaires(SC, Unit, Optik, 0))
                        {
                            // Each dimming and emergency pair of the luminaire's VIVA type adds
                            // one ID, so the count grows with the product of both lists.
                            ProductSingleVIVATypeData VIVAType = Products.GetProductSingleVIVAType(Luminaire);
                            foreach (ProductSingleVIVADimTypeData Dim in VIVAType.ProductSingleVIVADimTypes)
                                foreach (ProductSingleVIVAEmgTypeData Emg in VIVAType.ProductSingleVIVAEmgTypes)
                                    IDs.Add(Products.GetProductSingleProductID(Optik, Luminaire.VIVAType, Dim, Emg, Unit, 0));
                        }
                // The LED lookup takes a SingleLuminaireDataLED filled as a panel would fill it,
                // and it has no emergency loop.
                foreach (ProductLightColorTypeData LightColor in Products.GetProductSingleLightColor(SC))
                    foreach (ProductSingleOptikData Optik in Products.GetProductSingleOptiks(LightColor, SC))
                        foreach (ProductSingleLuminaireDataBase Luminaire in Products.GetProductSingleLuminaires(SC, LightColor, Optik, 0))
                            foreach (ProductSingleVIVADimTypeData Dim in Products.GetProductSingleVIVAType(Luminaire).ProductSingleVIVADimTypes)
                                IDs.Add(Products.GetProductSingleProductID(new SingleLuminaireDataLED { SC = SC, Optik = Optik, iWattage = Luminaire.iWattage, VIVAType = Luminaire.VIVAType, VIVADimType = Dim, ProductLightLightColorTypeData = LightColor }));
            }
            // The total spans both branches over all SCs, so adding or removing a catalogue
            // article changes this number.
            Assert.Equal(20, IDs.Count);
            Assert.DoesNotContain("VIVA Dummy", IDs);

            // An LED luminaire that differs from another only in its VIVA type has its own number.
            ProductSingleLuminaireDataLED[] Led = Products.ProductSingleLuminaires.OfType<ProductSingleLuminaireDataLED>().Where(l => l.VIVADimType.sID == "NONE").ToArray();
            // Needs at least two LED entries whose dimming type is NONE, or the indexing throws.
            // Led[1] takes Led[0]'s light colour and a new VIVA type, so the lookup below must
            // tell them apart by VIVA type and still return Led[1]'s own sID.
            Led[1].LightLightColor = Led[0].LightLightColor;
            Led[1].VIVAType = new ProductSingleVIVATypeData("LED 2");
            Assert.Equal(Led[1].sID, Products.GetProductSingleProductID(new SingleLuminaireDataLED { SC = Led[1].SC, Optik = Led[1].Optik, iWattage = Led[1].iWattage, VIVAType = Led[1].VIVAType, VIVADimType = Led[1].VIVADimType, ProductLightLightColorTypeData = Led[1].LightLightColor }));
        }

        // A 12.5 m T16 row has candidates of equal length in several wattages, so the results
        // dialog comes up, and every channel of every candidate has its bar for each dimming and
        // emergency choice, its wiring and its reflector.
        [Fact]
        public void SystemLuminaireRowOffersSeveralWattagesWithAllTheirParts()
        {
            ProductRootData Products = Catalogue();
            ProductSystemOptikData Optik = Products.GetProductSystemChannelOptiks(LightTechnology.T16)[0];
            // The requested length is 12.5 m less 5 mm, that is 12495 mm, with the first T16 optik
            // and the panel's filtered wattages.
            List<List<ProductSystemChannelT16Data>> Candidates = new SystemLuminaireCalculationData(Products).CalculateMultipleLuminaireChannels(12.5 * 1000 - 5, Optik, 0, SystemWattages(Products));

            // Both candidate rows compute to 12470 mm, 25 mm under the request. Equal lengths are
            // what leaves the choice between them to the user.
            Assert.Equal(new[] { 12470.0, 12470.0 }, Candidates.Select(Row => SystemLuminaireCalculationData.CalculateSystemLengthReal(Row)));
            // The candidates are told apart by the wattage of their first channel, and they must
            // come in this order: 35 W, then 49 W.
            Assert.Equal(new[] { 35, 49 }, Candidates.Select(Row => Row[0].iWattage));
            Assert.NotNull(Products.GetProductSystemEndSetType(LightTechnology.T16, 0));
            // SelectMany visits every channel of every row, repeats included, so each one is
            // checked.
            foreach (ProductSystemChannelT16Data Channel in Candidates.SelectMany(Row => Row))
            {
                ProductSystemVIVATypeData VIVAType = Products.GetProductSystemVIVAType(Channel.iWattage);
                foreach (ProductSystemVIVADimTypeData Dim in VIVAType.ProductSystemVIVADimTypes)
                    foreach (ProductSystemVIVAEmgTypeData Emg in VIVAType.ProductSystemVIVAEmgTypes)
                        Assert.NotNull(Products.GetProductSystemBarVIVA(new SystemChannelDataT16 { iWattage = Channel.iWattage, VIVAType = VIVAType, VIVADimType = Dim, VIVAEmgType = Emg }));
                Assert.NotNull(Products.GetProductSystemWiringType(Channel.iWattage));
                // The reflector lookup must return an entry with a non-empty ID.
                Assert.NotEqual("", Products.GetProductSystemReflectorType(Channel.iWattage).sID);
            }
        }

        // An LED row in each light colour starts with lightband channels and ends with a plain one;
        // each channel has real bars and no placeholder bars in the parts list.
        [Fact]
        public void LedSystemLuminaireRowHasItsBarsInEachLightColour()
        {
            ProductRootData Products = Catalogue();
            // Exactly two light colours, in this order.
            Assert.Equal(new[] { "3000K", "4000K" }, Products.GetProductSystemLightColors().Select(c => c.LightColor));
            foreach (ProductLightColorTypeData LightColor in Products.GetProductSystemLightColors())
            {
                ProductSystemOptikData Optik = Products.GetProductSystemChannelOptiks(LightColor)[0];
                // The same 12495 mm target as the T16 row, calculated per light colour.
                IList<ProductSystemChannelBaseData> Row = new SystemLuminaireCalculationData(Products).CalculateSystemLuminaireChannels(12.5 * 1000 - 5, Optik, 0, LightColor);
                // The iLB values joined in row order: six channels with 1, then a last one with 0.
                Assert.Equal("1111110", string.Concat(Row.Select(c => c.iLB)));
                // Distinct skips repeated entries of the row, so each channel is checked once.
                foreach (ProductSystemChannelBaseData Channel in Row.Distinct())
                {
                    SystemChannelDataLED Applied = new SystemChannelDataLED { sProductName = Channel.sName, Optik = Optik, iLength = Channel.iLength, iLB = Channel.iLB, LightColor = LightColor,
                        VIVAType = Products.GetProductSystemVIVAType("LED"), VIVADimType = new ProductSystemVIVADimTypeData("NONE"), VIVAEmgType = new ProductSystemVIVAEmgTypeData("NONE") };
                    // The channel data rebuilt from the catalogue channel's fields must map back
                    // to that channel's own article ID.
                    Assert.Equal(Channel.sID, Products.GetProductSystemChannelProductID(Applied));
                    // Integer division. A 2400 mm channel, for example, expects one bar definition
                    // with a Count of 4.
                    Assert.Equal(Channel.iLength / 600, Products.GetProductSystemBarDefinitionsVIVA(Applied).Single().Count);
                    Assert.Empty(Products.GetProductSystemBarDefinitionsVIVADummy(Applied));
                }
            }
        }

        // Each corner form at the panels' smallest leg lengths gets a result, T16 in both wattage
        // families (so the results dialog comes up) and LED in each light colour.
        [Fact]
        public void CornerLuminaireFormsHaveResultsFromTheSmallestLegs()
        {
            ProductRootData Products = Catalogue();
            CornerLuminaireCalculationData Calculation = new CornerLuminaireCalculationData(Products);
            ProductSystemOptikData Optik = Products.GetProductCornerChannelOptiks(LightTechnology.T16)[0];
            // Each tuple holds the form and three leg lengths. The L and R forms pass 0 for the
            // third leg.
            foreach (Tuple<eProductCornerFormType, double, double, double> Form in new[] { Tuple.Create(eProductCornerFormType.FormTypeL, 1090.0, 1090.0, 0.0),
                Tuple.Create(eProductCornerFormType.FormTypeU, 1090.0, 1894.0, 1090.0), Tuple.Create(eProductCornerFormType.FormTypeR, 1894.0, 1894.0, 0.0) })
            {
                List<CalculatedCornerLuminaireData> Results = Calculation.CalculateMultipleCornerChannels(Form.Item2, Form.Item3, Form.Item4, Form.Item1, Optik, 0, Products.GetProductCornerChannelWattages().ToArray());
                // Results is passed by ref, so the loop and the wattage check below read the list
                // as optimised.
                Calculation.OptimizeCalculatedCornerLuminaires(Form.Item1, ref Results);
                for (int i = 0; i < Results.Count; i++)
                {
                    CalculatedCornerLuminaireData Result = Results[i];
                    // Result is passed by ref to both calls, so the NotNull check sees whatever
                    // extension and validation leave in it.
                    Calculation.ExtendSystemLuminaires(Form.Item2, Form.Item3, Form.Item4, Form.Item1, Optik, 0, (ProductCornerChannelT16Data)Result.ProductCornerChannel, ref Result);
                    Calculation.ValidateCalculatedCornerLuminaire(Form.Item1, ref Result);
                    Assert.NotNull(Result);
                    Assert.NotNull(Products.GetProductSystemVIVAType(((ProductCornerChannelT16Data)Result.ProductCornerChannel).iWattage));
                }
                // Each form must end with exactly two results, 14 W then 24 W.
                Assert.Equal(new[] { 14, 24 }, Results.Select(r => ((ProductCornerChannelT16Data)r.ProductCornerChannel).iWattage));
            }
            foreach (ProductLightColorTypeData LightColor in Products.GetProductCornerChannelLightColors())
            {
                ProductSystemOptikData LedOptik = Products.GetProductCornerChannelOptiks(LightColor, false)[0];
                // Each LED form is checked on one leg list: B for L, C for U, D for R. Each of
                // those lists must hold exactly one channel at these leg lengths.
                Assert.Single(Calculation.CalculateSingleCornerChannels(1126, 1126, 0, eProductCornerFormType.FormTypeL, LightColor, LedOptik, false).ProductSystemChannelsB);
                Assert.Single(Calculation.CalculateSingleCornerChannels(1126, 1646, 1126, eProductCornerFormType.FormTypeU, LightColor, LedOptik, false).ProductSystemChannelsC);
                Assert.Single(Calculation.CalculateSingleCornerChannels(1646, 1646, 0, eProductCornerFormType.FormTypeR, LightColor, LedOptik, false).ProductSystemChannelsD);
            }
        }

        // A new project with luminaires configured from the catalogue reads back from its .sl2 file
        // with the same items.
        [Fact]
        public void SavedProjectOpensWithTheSameItems()
        {
            ProductRootData Products = Catalogue();
            RootData Root = new RootData();
            // The English template supplies the "Project 1" and "Area 1" names expected in the
            // summary at the end.
            Root.LoadXml(Path.Combine(sFiles, "SL2NewEnglish.xml"), Products);
            AreaData Area = Root.Projects[0].Areas[0];

            ProductSingleLuminaireDataBase Lamp = Products.ProductSingleLuminaires[0];
            Area.AddSingleLuminaire(new SingleLuminaireDataT16 { sName = "S", sProductName = Lamp.sName, sProductID = Lamp.sID, iCount = 2, SC = Lamp.SC, Unit = Lamp.Unit, Optik = Lamp.Optik,
                VIVAType = Products.GetProductSingleVIVAType(Lamp), VIVADimType = Lamp.VIVADimType, VIVAEmgType = Lamp.VIVAEmgType, MountingKitType = Products.ProductSingleMountingKitTypes[0] });

            ProductSystemOptikData Optik = Products.GetProductSystemChannelOptiks(LightTechnology.T16)[0];
            SystemLuminaireDataT16 T16 = new SystemLuminaireDataT16 { sName = "T16", iCount = 1, Optik = Optik, VIVAType = Products.GetProductSystemVIVAType("T16"),
                VIVADimType = new ProductSystemVIVADimTypeData("NONE"), VIVAEmgType = new ProductSystemVIVAEmgTypeData("NONE"), EndSetType = Products.GetProductSystemEndSetType(LightTechnology.T16, 0) };
            // The first candidate row is grouped by channel object, so repeated channels collapse
            // into one channel whose iCount is the group's size.
            foreach (IGrouping<ProductSystemChannelT16Data, ProductSystemChannelT16Data> Channel in new SystemLuminaireCalculationData(Products).CalculateMultipleLuminaireChannels(12495, Optik, 0, SystemWattages(Products))[0].GroupBy(c => c))
                T16.AddSystemChannel(new SystemChannelDataT16 { sName = Channel.Key.sName, sProductName = Channel.Key.sName, sProductID = Channel.Key.sID, iCount = Channel.Count(), iWattage = Channel.Key.iWattage, iLength = Channel.Key.iLength,
                    Unit = Channel.Key.Unit, Optik = Optik, VIVAType = T16.VIVAType, VIVADimType = T16.VIVADimType, VIVAEmgType = T16.VIVAEmgType, EndSetType = T16.EndSetType });
            Area.AddSystemLuminaire(T16);

            ProductLightColorTypeData LightColor = Products.GetProductSystemLightColors()[0];
            SystemLuminaireDataLED Led = new SystemLuminaireDataLED { sName = "LED", iCount = 1, Optik = Optik, LightColor = LightColor, VIVAType = Products.GetProductSystemVIVAType("LED"),
                VIVADimType = new ProductSystemVIVADimTypeData("NONE"), VIVAEmgType = new ProductSystemVIVAEmgTypeData("NONE"), EndSetType = Products.GetProductSystemEndSetType(LightTechnology.Led, 0) };
            // LED channels are grouped by article ID instead, with the name and length taken from
            // the group's first entry.
            foreach (IGrouping<string, ProductSystemChannelBaseData> Channel in new SystemLuminaireCalculationData(Products).CalculateSystemLuminaireChannels(12495, Optik, 0, LightColor).GroupBy(c => c.sID))
                Led.AddSystemChannel(new SystemChannelDataLED { sName = Channel.First().sName, sProductName = Channel.First().sName, sProductID = Channel.Key, iCount = Channel.Count(), iLength = Channel.First().iLength,
                    LightColor = LightColor, Optik = Optik, VIVAType = Led.VIVAType, VIVADimType = Led.VIVADimType, VIVAEmgType = Led.VIVAEmgType, EndSetType = Led.EndSetType });
            Area.AddSystemLuminaire(Led);

            // A unique temporary file, deleted in the finally block even when an assertion fails.
            string sFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sl2");
            try
            {
                Root.SaveSL2(sFile);
                RootData Opened = new RootData();
                Opened.LoadSL2(sFile, Products);
                // The summaries are compared rather than the objects, so only names, counts and
                // article IDs must survive the round trip.
                Assert.Equal(Items(Root), Items(Opened));
            }
            finally
            {
                File.Delete(sFile);
            }
            // Pins the summary of the built project itself, in the format Items produces, so a
            // change in the calculated channels shows up here.
            Assert.Equal("Project 1/Area 1: 2x S 41000001 | 1x T16 42000011x2 42000010x1 42000025x1 | 1x LED 42100001x6 42100004x1", Items(Root));
        }

        /// <summary>
        /// Builds "project/area: " and then the items, joined by " | ". Single luminaires appear as
        /// count, name and ID. System luminaires appear as count and name, followed by "IDxcount"
        /// for each channel. Corner luminaires are left out.
        /// </summary>
        private static string Items(RootData Root)
        {
            // Single() makes the summary throw unless the root holds exactly one project with
            // exactly one area.
            AreaData Area = Root.Projects.Single().Areas.Single();
            return Root.Projects[0].sName + "/" + Area.sName + ": " + string.Join(" | ",
                Area.SingleLuminaires.Select(s => s.iCount + "x " + s.sName + " " + s.sProductID).Concat(
                Area.SystemLuminaires.Select(s => s.iCount + "x " + s.sName + " " + string.Join(" ", s.SystemChannels.Select(c => c.sProductID + "x" + c.iCount)))));
        }
    }
}
