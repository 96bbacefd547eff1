using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Draviza.SL2Conf;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using Draviza.Translation;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using SL2Conf.Data;
using Xunit;

namespace SL2Conf.Tests
{
    /// <summary>The properties panels, each on a shown form and fed by SetData as PropertiesControl feeds it.</summary>
    [Collection("Program")]
    public class PropertiesPanelTests
    {
        private readonly ProductRootData Products = new ProductRootData();

        public PropertiesPanelTests()
        {
            // As the program does before any panel is made, and as ProjectControl loads the catalogue.
            LocalizationData.Initialize(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SL2Translation.xml"), "SL2Conf");
            Products.LoadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SL2ProductData.xml"));
        }

        // Shown, so each panel's Load runs and subscribes to the tree's events.
        private static Form Show(params Control[] Panels)
        {
            Form Form = new Form { Width = 800, Height = 600 };
            Form.Controls.AddRange(Panels);
            Form.Show();
            Application.DoEvents();
            return Form;
        }

        private static T Find<T>(Control Panel, string sName) where T : Control
        {
            return (T)Panel.Controls.Find(sName, true)[0];
        }

        private static void Click(Control Panel, string sButton)
        {
            Find<Button>(Panel, sButton).PerformClick();
            Application.DoEvents();
        }

        // The handlers of TreeNodeNameChanged (ProjectControl's private backing field).
        private static TreeNodeNameChangedHandler NameChangedHandlers()
        {
            return (TreeNodeNameChangedHandler)typeof(ProjectControl).GetField("_TreeNodeNameChanged", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        // Raises TreeNodeNameChanged as a rename or a channel delete raises it.
        private static void NameChanged(object Item)
        {
            NameChangedHandlers()(null, new TreeNodeEventArgs(Item, null, null, Item));
        }

        // Raises SystemChannelMontageTemplate (ProjectControl's private backing field) as selecting a
        // channel of a luminaire with more than one channel raises it, with the luminaire's channel 0.
        private static void MontageTemplate(SystemChannelDataBase Template)
        {
            SystemChannelMontageTemplateHandler Handlers = (SystemChannelMontageTemplateHandler)typeof(ProjectControl).GetField("_SystemChannelMontageTemplate", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Handlers(null, new SystemChannelEventArgs(Template));
        }

        // A rename in the tree raises TreeNodeNameChanged with the renamed item; deleting a channel, or
        // the tree dropping an unconfigured one, raises it with the channel's luminaire
        // (ProjectControl.DataCommands.cs). Every panel keeps the name of the item it shows, also where
        // it holds the last item of the other light technology.
        [Fact]
        public void NameChangeOfAnotherItemKeepsTheShownItemsName()
        {
            PropertiesSystemLuminaireControlT16 SystemT16 = new PropertiesSystemLuminaireControlT16();
            PropertiesSystemLuminaireControlLED SystemLED = new PropertiesSystemLuminaireControlLED();
            PropertiesCornerLuminaireControlT16 CornerT16 = new PropertiesCornerLuminaireControlT16();
            PropertiesCornerLuminaireControlLED CornerLED = new PropertiesCornerLuminaireControlLED();
            PropertiesSingleLuminaireControlT16 SingleT16 = new PropertiesSingleLuminaireControlT16();
            PropertiesSingleLuminaireControlLED SingleLED = new PropertiesSingleLuminaireControlLED();
            PropertiesSystemChannelControlT16 ChannelT16 = new PropertiesSystemChannelControlT16();
            PropertiesSystemChannelControlLED ChannelLED = new PropertiesSystemChannelControlLED();
            using (Show(SystemT16, SystemLED, CornerT16, CornerLED, SingleT16, SingleLED, ChannelT16, ChannelLED))
            {
                SystemLuminaireDataT16 A = new SystemLuminaireDataT16 { sName = "A" };
                SystemLuminaireDataLED B = new SystemLuminaireDataLED { sName = "B" };
                CornerLuminaireT16Data C = new CornerLuminaireT16Data { sName = "C" };
                CornerLuminaireLedData D = new CornerLuminaireLedData { sName = "D" };
                SingleLuminaireDataT16 E = new SingleLuminaireDataT16 { sName = "E" };
                SingleLuminaireDataLED F = new SingleLuminaireDataLED { sName = "F" };
                SystemChannelDataT16 G = new SystemChannelDataT16 { sName = "G" };
                SystemChannelDataLED H = new SystemChannelDataLED { sName = "H" };
                SystemT16.SetData(A, Products);
                SystemLED.SetData(B, Products);
                CornerT16.SetData(C, Products);
                CornerLED.SetData(D, Products);
                SingleT16.SetData(E, Products);
                SingleLED.SetData(F, Products);
                ChannelT16.SetData(G, Products);
                ChannelLED.SetData(H, Products, false);

                foreach (object Other in new object[] { new SystemLuminaireDataT16 { sName = "I" }, new SystemLuminaireDataLED { sName = "J" },
                                                        new CornerLuminaireT16Data { sName = "K" }, new CornerLuminaireLedData { sName = "L" },
                                                        new SingleLuminaireDataLED { sName = "M" }, new SingleLuminaireDataT16 { sName = "N" },
                                                        new SystemChannelDataLED { sName = "O" }, new SystemChannelDataT16 { sName = "P" } })
                    NameChanged(Other);

                Assert.Equal("A B C D E F G H", string.Join(" ", A.sName, B.sName, C.sName, D.sName, E.sName, F.sName, G.sName, H.sName));
            }

            // Disposed with their window, the panels no longer hear the tree.
            Delegate Handlers = NameChangedHandlers();
            Control[] Panels = { SystemT16, SystemLED, CornerT16, CornerLED, SingleT16, SingleLED, ChannelT16, ChannelLED };
            Assert.DoesNotContain(Handlers == null ? new Delegate[0] : Handlers.GetInvocationList(), Handler => Panels.Contains(Handler.Target));
        }

        // A channel just added with "Add Channel" has no colour yet; every colour the user picks offers channels.
        [Fact]
        public void NewLedChannelOffersChannelsInTheColourPicked()
        {
            PropertiesSystemChannelControlLED Panel = new PropertiesSystemChannelControlLED();
            using (Show(Panel))
            {
                Panel.SetData(new SystemChannelDataLED { sName = "Channel 2" }, Products, false);
                UltraComboEditor Colour = Find<UltraComboEditor>(Panel, "cbLightColor");
                Assert.True(Colour.Items.Count > 1, "the catalogue offers one LED light colour only");

                Colour.SelectedIndex = 1;

                Assert.NotEqual(0, Find<UltraComboEditor>(Panel, "cbChannel").Items.Count);
            }
        }

        // Reselecting a luminaire configured in the second colour and recalculating keeps that colour.
        [Fact]
        public void LedSystemLuminaireIsRecalculatedInItsStoredColour()
        {
            PropertiesSystemLuminaireControlLED Panel = new PropertiesSystemLuminaireControlLED();
            using (Show(Panel))
            {
                SystemLuminaireDataLED Luminaire = new SystemLuminaireDataLED { sName = "L" };
                Panel.SetData(Luminaire, Products);
                Find<UltraComboEditor>(Panel, "cbLightColor").SelectedIndex = 1;
                Find<UltraNumericEditor>(Panel, "tbLengthDemand").Value = 3.0;
                Click(Panel, "btCalculate");
                Click(Panel, "btApplyCalculation");
                string sColour = Luminaire.LightColor.LightColor;
                Assert.NotEqual(Products.GetProductSystemLightColors()[0].LightColor, sColour);

                Panel.SetData(Luminaire, Products);
                Assert.Equal(Luminaire.nLengthReal, Convert.ToDouble(Find<UltraNumericEditor>(Panel, "tbLengthReal").Value));
                Find<UltraNumericEditor>(Panel, "tbLengthDemand").Value = 4.0;
                Click(Panel, "btCalculate");
                Click(Panel, "btApplyCalculation");

                Assert.Equal(sColour, Luminaire.LightColor.LightColor);
                Assert.NotEmpty(Luminaire.SystemChannels);
                Assert.All(Luminaire.SystemChannels, Channel => Assert.Equal(sColour, ((SystemChannelDataLED)Channel).LightColor.LightColor));
            }
        }

        // Reselecting a corner configured in the second colour with its second optic and recalculating
        // keeps that optic.
        [Fact]
        public void LedCornerLuminaireIsRecalculatedWithItsStoredOptic()
        {
            PropertiesCornerLuminaireControlLED Panel = new PropertiesCornerLuminaireControlLED();
            using (Show(Panel))
            {
                CornerLuminaireLedData Corner = new CornerLuminaireLedData { sName = "C" };
                Panel.SetData(Corner, Products);
                Find<UltraComboEditor>(Panel, "cbLightColor").SelectedIndex = 1;
                Find<UltraOptionSet>(Panel, "rbOptik").CheckedIndex = 1;
                Find<UltraNumericEditor>(Panel, "tbLengthDemandA").Value = 1.2;
                Find<UltraNumericEditor>(Panel, "tbLengthDemandB").Value = 1.2;
                Click(Panel, "btCalculate");
                Click(Panel, "btApplyCalculation");
                string sOptik = Corner.Optik.sID;
                Assert.NotEqual(Products.GetProductCornerChannelOptiks(Corner.LightColor)[0].sID, sOptik);

                Panel.SetData(Corner, Products);
                Click(Panel, "btCalculate");
                Click(Panel, "btApplyCalculation");

                Assert.Equal(sOptik, Corner.Optik.sID);

                // With no end-cap set for the result (a catalogue with framed ones only), Apply
                // Calculation leaves the applied corner as it was.
                Products.GetProductSystemEndSetTypes(LightTechnology.Led)[0].iFrame = 1;
                Click(Panel, "btCalculate");
                Click(Panel, "btApplyCalculation");

                Assert.Equal(sOptik + " 2", Corner.Optik.sID + " " + Corner.SystemLuminaires.Count);
            }
        }

        // A channel added to a luminaire mounted with the second bracket gets that bracket, as it gets
        // the luminaire's other mounting values, in the T16 and the LED channel panel.
        [Fact]
        public void ChannelAddedToABracketLuminaireGetsItsBracket()
        {
            PropertiesSystemChannelControlT16 T16 = new PropertiesSystemChannelControlT16();
            PropertiesSystemChannelControlLED LED = new PropertiesSystemChannelControlLED();
            using (Show(T16, LED))
            {
                ProductSystemBracketTypeData Bracket = Products.ProductSystemBracketTypes[1];
                SystemChannelDataT16 T16Channel = new SystemChannelDataT16 { sName = "Channel 2" };
                MontageTemplate(new SystemChannelDataT16 { iMontageType = (int)eProductSystemMontageType.Attached, BracketType = Bracket });
                T16.SetData(T16Channel, Products);
                Click(T16, "btApply");
                SystemChannelDataLED LEDChannel = new SystemChannelDataLED { sName = "Channel 2" };
                MontageTemplate(new SystemChannelDataLED { iMontageType = (int)eProductSystemMontageType.Attached, BracketType = Bracket });
                LED.SetData(LEDChannel, Products, false);
                // A new LED channel has no catalogue channel picked yet; the user picks one.
                Find<UltraComboEditor>(LED, "cbChannel").SelectedIndex = 0;
                Click(LED, "btApply");

                Assert.Equal(Bracket.sID + " " + Bracket.sID, T16Channel.BracketType.sID + " " + LEDChannel.BracketType.sID);
            }
        }

        // Reselecting a calculated system luminaire with a frame shows its stored real length, in
        // the T16 and the LED panel.
        [Fact]
        public void SystemLuminaireWithAFrameShowsItsStoredRealLength()
        {
            PropertiesSystemLuminaireControlT16 T16 = new PropertiesSystemLuminaireControlT16();
            PropertiesSystemLuminaireControlLED LED = new PropertiesSystemLuminaireControlLED();
            using (Show(T16, LED))
            {
                T16.SetData(new SystemLuminaireDataT16 { iFrame = 1, nLengthDemand = 3.0, nLengthReal = 2.9 }, Products);
                LED.SetData(new SystemLuminaireDataLED { iFrame = 1, nLengthDemand = 3.0, nLengthReal = 2.9 }, Products);

                foreach (Control Panel in new Control[] { T16, LED })
                    Assert.Equal(2.9, Convert.ToDouble(Find<UltraNumericEditor>(Panel, "tbLengthReal").Value));
            }
        }

        // A calculation with several results lists their wattages sorted, not in the results
        // order: OK returns the place in the results of the wattage picked.
        [Fact]
        public void ResultsDialogReturnsThePickedWattagesPlaceInTheResults()
        {
            using (ResultsForm Dialog = new ResultsForm { bResultsFromSystemLuminaireCalculation = true })
            {
                Dialog.arMultipleResultProductSystemChannels = new[] { 54, 28, 35 }.Select(iWattage => new List<ProductSystemChannelT16Data> { new ProductSystemChannelT16Data { iWattage = iWattage } }).ToList();
                Dialog.Show();
                Application.DoEvents();
                UltraComboEditor Wattage = Find<UltraComboEditor>(Dialog, "cbWattage");
                Wattage.SelectedItem = Wattage.Items.Cast<ValueListItem>().First(Item => Item.DisplayText == "54 W");

                Click(Dialog, "btOK");

                Assert.Equal(0, Dialog.iIndex);
            }
        }

        // Reselecting a calculated corner luminaire of form U shows its stored real lengths and
        // their thermal expansion, in the T16 and the LED panel.
        [Fact]
        public void CornerLuminaireOfFormUShowsItsStoredRealLengths()
        {
            PropertiesCornerLuminaireControlT16 T16 = new PropertiesCornerLuminaireControlT16();
            PropertiesCornerLuminaireControlLED LED = new PropertiesCornerLuminaireControlLED();
            using (Show(T16, LED))
            {
                CornerLuminaireBaseData[] Corners = { new CornerLuminaireT16Data(), new CornerLuminaireLedData() };
                foreach (CornerLuminaireBaseData Corner in Corners)
                {
                    Corner.iFormType = (int)eProductCornerFormType.FormTypeU;
                    Corner.nLengthDemandA = Corner.nLengthDemandC = 1.2;
                    Corner.nLengthDemandB = 1.8;
                    Corner.nLengthRealA = Corner.nLengthRealC = 1.25;
                    Corner.nLengthRealB = 1.75;
                }
                T16.SetData((CornerLuminaireT16Data)Corners[0], Products);
                LED.SetData((CornerLuminaireLedData)Corners[1], Products);

                foreach (Control Panel in new Control[] { T16, LED })
                    Assert.Equal("1.25 1.75 1.25 True", string.Join(" ", new[] { "A", "B", "C" }.Select(sLeg => Convert.ToDouble(Find<UltraNumericEditor>(Panel, "tbLengthReal" + sLeg).Value)))
                        + " " + new[] { "A", "B", "C" }.All(sLeg => Convert.ToDouble(Find<UltraNumericEditor>(Panel, "tbLengthExpansion" + sLeg).Value) > 0));
            }
        }
    }
}
