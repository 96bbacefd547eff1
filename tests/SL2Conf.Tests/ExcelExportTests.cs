/*
 * Builds one area holding three single luminaires and runs ResultAreaData's calculate steps on it,
 * then its summarize steps. It wraps the area in a result project and a result root, exports to
 * Excel, and reads cells of the first worksheet back. The expected parts appear twice: once under
 * the area's single luminaires and once in the list of the whole area.
 */
using System;
using System.IO;
using System.Linq;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using Draviza.SL2Conf.Result;
using Xunit;

namespace SL2Conf.Tests
{
    public class ExcelExportTests
    {
        [Fact]
        public void ExportWritesTitleProjectDetailsAndPartsListIntoTheWorkbook()
        {
            ProductRootData Products = new ProductRootData();
            Products.LoadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SL2ProductData.xml"));

            // Three T16 single luminaires with reflector, recessed with a mounting kit, as their
            // panel's Apply leaves them.
            Data.SingleLuminaireDataT16 Single = new Data.SingleLuminaireDataT16();
            Single.sProductID = "41000001";
            Single.sProductName = "SL T16 1x35 W";
            Single.iLength = 1500;
            Single.iCount = 3;
            Single.SC = new ProductSingleSCData("IP20");
            Single.Optik = new ProductSingleOptikData("Opal");
            Single.VIVADimType = new ProductSingleVIVADimTypeData("NONE");
            Single.VIVAEmgType = new ProductSingleVIVAEmgTypeData("NONE");
            // The reflector is looked up by wattage 35, and its article number is what C21 must
            // show.
            Single.ReflectorType = Products.GetProductSingleReflectorType(35);
            // Looked up by article number, so C22 must show this same 44000401.
            Single.MountingKitType = Products.GetProductSingleMountingKitType("44000401");
            Single.SupplyCableType = new ProductSingleSupplyCableTypeData();
            AreaData Area = new AreaData("Hall A");
            Area.AddSingleLuminaire(Single);

            // The parts list as the Results panel builds it for a project with this one area.
            ResultAreaData ResultArea = new ResultAreaData(Area.sName);
            ResultArea.CalculateSingleLuminaireVIVAs(Area.SingleLuminaires, Products);
            ResultArea.CalculateSingleLuminaireVIVADummys(Area.SingleLuminaires, Products);
            ResultArea.CalculateSingleReflectorTypes(Area.SingleLuminaires, Products);
            ResultArea.CalculateSingleMontageTypes(Area.SingleLuminaires, Products);
            ResultArea.CalculateSingleSupplyCableTypes(Area.SingleLuminaires, Products);
            ResultArea.SummarizeSingleLuminaireVIVAs();
            ResultArea.SummarizeReflectorTypes();
            ResultArea.SummarizeMountingKitTypes();
            // The arguments land in order in C3 to C6 and C8 to C11; C7 is not checked.
            ResultProjectData ResultProject = new ResultProjectData("Works 4", "New hall", "ACME", "J. Doe", "M. Roe", "0123", "0124", "roe@example.com");
            ResultProject.AddResultArea(ResultArea);
            ResultRootData ResultRoot = new ResultRootData();
            ResultRoot.AddResultProject(ResultProject);

            ResultRoot.ExportToExcel();

            ExcelStandIn.Application Excel = ExcelStandIn.Application.Current;
            try
            {
                ExcelStandIn.Worksheet Sheet = Excel.Workbooks[1].Worksheets[1];
                // Splits the cell list on spaces, reads each cell and joins the results with "|";
                // an empty cell gives "", so "a|b|c|" means the fourth cell is empty.
                Func<string, string> Cells = sCells => string.Join("|", sCells.Split(' ').Select(sCell => Convert.ToString(Sheet.GetValue(sCell))));

                Assert.StartsWith("SLOTLIGHT II", (string)Sheet.GetValue("A1"));
                Assert.Equal("Works 4|New hall|ACME|J. Doe|M. Roe|0123|0124|roe@example.com", Cells("C3 C4 C5 C6 C8 C9 C10 C11"));
                Assert.Equal("Hall A", Sheet.GetValue("B15"));
                // Single luminaires of the area: luminaire, reflector, mounting kit.
                Assert.Equal(3, Sheet.GetValue("B20"));
                // The count 3 sits in B20, the three part rows follow in C20 to C22, and C23 must
                // be empty.
                Assert.Equal("41000001|44000305|44000401|", Cells("C20 C21 C22 C23"));
                // Parts of the whole area.
                Assert.Equal("41000001|44000305|44000401|", Cells("C31 C32 C33 C34"));
            }
            finally
            {
                // Quit runs in the finally block, so the application is closed even when an
                // assertion fails.
                Excel.Quit();
            }
        }
    }
}
