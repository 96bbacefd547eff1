/*
 * LED variant of a single luminaire that adds a light color object to SingleLuminaireDataBase. The
 * full constructor forwards the product identity, wattage, length, frame, count, mounting type and
 * all single-luminaire option types to the base, and keeps the light color itself. The copy
 * constructor takes the color from the source's property. Clone creates an empty instance with the
 * parameterless constructor and fills it with CopyTo, which copies the base fields before the
 * color.
 */
using System;
using System.Collections.Generic;
using Draviza.SL2Conf.Product;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf;
using SL2Conf.Product;

namespace SL2Conf.Data
{
    public class SingleLuminaireDataLED : SingleLuminaireDataBase
    {
        #region Daten kapseln
        /// <summary>
        /// Starts as a new ProductLightColorTypeData, so the parameterless constructor leaves a
        /// non-null default. The other constructors replace it, and the full constructor stores
        /// null if it is passed null.
        /// </summary>
        private ProductLightColorTypeData _productLightLightColorData = new ProductLightColorTypeData();

        public SingleLuminaireDataLED()
            : base()
        {
        }

        public SingleLuminaireDataLED(SingleLuminaireDataLED singleLuminaireLED)
            : base(singleLuminaireLED)
        {
            // Writes the field directly rather than through the property, which has the same
            // effect because the setter only assigns.
            _productLightLightColorData = singleLuminaireLED.ProductLightLightColorTypeData;            
        }

        public SingleLuminaireDataLED(string sName,
                                        string sProductID,
                                        string sProductName,
                                        int iWattage,
                                        int iLength,
                                        int iFrame,
                                        int iCount,
                                        int iMontageType,
                                        ProductSingleSCData SC,
                                        ProductSingleOptikData Optik,
                                        ProductSingleVIVATypeData VIVAType,
                                        ProductSingleVIVADimTypeData VIVADimType,
                                        ProductSingleVIVAEmgTypeData VIVAEmgType,
                                        ProductSingleReflectorTypeData ReflectorType,
                                        ProductSingleMountingKitTypeData MountingKitType,
                                        ProductSingleBracketTypeData BracketType,
                                        ProductSingleSuspensionTypeData SuspensionType,
                                        ProductSingleSupplyCableTypeData SupplyCableType,
                                        ProductLightColorTypeData lightLightColor
                                  )
                                  : base(sName,
                                        sProductID,
                                        sProductName,
                                        iWattage,
                                        iLength,
                                        iFrame,
                                        iCount,
                                        iMontageType,
                                        SC,
                                        Optik,
                                        VIVAType,
                                        VIVADimType,
                                        VIVAEmgType,
                                        ReflectorType,
                                        MountingKitType,
                                        BracketType,
                                        SuspensionType,
                                        SupplyCableType)
        {
            _productLightLightColorData = lightLightColor;
        }

        /// <summary>
        /// Public name for the light color; CopyTo and the copy constructor read it from the
        /// source.
        /// </summary>
        public ProductLightColorTypeData ProductLightLightColorTypeData
        {
            set { _productLightLightColorData = value; }
            get { return _productLightLightColorData; }
        }
        #endregion

        override public object Clone()
        {
            // Clone depends on the parameterless constructor plus CopyTo, so a field that CopyTo
            // misses is lost in clones.
            SingleLuminaireDataLED newLuminaireData = new SingleLuminaireDataLED();
            CopyTo(newLuminaireData);
            return newLuminaireData;
        }

        /// <summary>
        /// Expects a SingleLuminaireDataLED target. Base fields are copied first, then the as cast
        /// is used to set the light color.
        /// </summary>
        override public void CopyTo(SingleLuminaireDataBase clone)
        {
            base.CopyTo(clone);
            (clone as SingleLuminaireDataLED).ProductLightLightColorTypeData = this.ProductLightLightColorTypeData;
        }
    }
}
