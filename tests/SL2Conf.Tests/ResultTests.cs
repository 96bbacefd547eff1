using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
            ProductRootData Products = new ProductRootData();
            Products.LoadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SL2ProductData.xml"));
            return Products;
        }

        private static string Rows<T>(IEnumerable<T> Items, Func<T, string> fSapNumber, Func<T, int> fCount)
        {
            return string.Join(" ", Items.Select(Item => fSapNumber(Item) + "x" + fCount(Item)));
        }

        // A T16 single luminaire as its panel's Apply leaves it: all three mounting parts are set
        // here, so only the montage type decides which one counts.
        private static SingleLuminaireDataBase Single(ProductRootData Products, string sProductID, int iCount, string sDim, int iMontageType, string sReflector, string sCable)
        {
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

        [Fact]
        public void SingleLuminairesGiveOneRowPerArticleAndLeaveOutPartsTheyDoNotHave()
        {
            ProductRootData Products = Catalogue();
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

            Assert.Equal("41000001x5", Rows(Area.ResultSingleLuminaireVIVAs, r => r.GetSapNumber(), r => r.iCount));
            Assert.Equal("DALIx3 NONEx4", Rows(Area.ResultSingleLuminaireVIVADummys, r => r.SingleLuminaire.VIVADimType.sID, r => r.iCount));
            Assert.Equal("41000001x5", Rows(Area.SummarySingleLuminaireVIVAs, r => r.GetSapNumber(), r => r.iCount));
            Assert.Equal("VIVA Dummyx3 VIVA Dummyx4", Rows(Area.SummarySingleLuminaireVIVADummys, r => r.GetSapNumber(), r => r.iCount));
            Assert.Equal("44000305x2", Rows(Area.SummaryReflectorTypes, r => r.GetSapNumber(), r => r.iCount));
            Assert.Equal("44000502x2", Rows(Area.SummarySupplyCableTypes, r => r.GetSapNumber(), r => r.iCount));
            Assert.Equal("44000401x5", Rows(Area.SummaryMountingKitTpyes, r => r.GetSapNumber(), r => r.iCount));
            Assert.Equal("44000201x1", Rows(Area.SummaryBracketTypes, r => r.GetSapNumber(), r => r.iCount));
            Assert.Equal("44000101x6", Rows(Area.SummarySuspensionTypes, r => r.GetSapNumber(), r => r.iCount));
        }
    }
}
