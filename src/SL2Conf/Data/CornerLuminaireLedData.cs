/*
 * LED variant of a corner luminaire that adds a light color to CornerLuminaireBaseData. The full
 * constructor takes the light color first and forwards every other parameter to the base
 * unchanged. These include the real and demanded lengths A, B and C, the emergency count, and the
 * VIVA, end set, mounting, bracket and suspension types. Clone builds an empty instance with the
 * parameterless constructor and fills it with CopyTo, which copies the base fields before the
 * light color.
 */
using System;
using System.Collections.Generic;
using Draviza.SL2Conf.Product;
using SL2Conf.Product;

namespace SL2Conf.Data
{
    public class CornerLuminaireLedData : CornerLuminaireBaseData
    {
        /// <summary>
        /// Stays null unless a constructor or the LightColor setter assigns it; the parameterless
        /// constructor leaves it unset.
        /// </summary>
        private ProductLightColorTypeData _lightColor;

        /// <summary>
        /// Copy constructor: the base takes the shared fields from the source, then the source's
        /// light color is carried over.
        /// </summary>
        public CornerLuminaireLedData(CornerLuminaireLedData cornerLuminaire)
            : base(cornerLuminaire)
        {
            this.LightColor = cornerLuminaire.LightColor;
            
        }

        public CornerLuminaireLedData(ProductLightColorTypeData lightColor,
                                    string sName,
                                    int iFormType,
                                    int iCount,
                                    double nLengthRealA,
                                    double nLengthRealB,
                                    double nLengthRealC,
                                    double nLengthDemandA,
                                    double nLengthDemandB,
                                    double nLengthDemandC,
                                    int iFrame,
                                    int iMontageType,
                                    int iEmgCount,
                                    ProductSystemOptikData Optik,
                                    ProductSystemVIVATypeData VIVAType,
                                    ProductSystemVIVADimTypeData VIVADimType,
                                    ProductSystemVIVAEmgTypeData VIVAEmgType,
                                    ProductSystemT16EndSetTypeData T16EndSetType,
                                    ProductSystemMountingKitTypeData MountingKitType,
                                    ProductSystemBracketTypeData BracketType,
                                    ProductSystemSuspensionTypeData SuspensionType
            )
            : base(sName,
                    iFormType,
                    iCount,
                    nLengthRealA,
                    nLengthRealB,
                    nLengthRealC,
                    nLengthDemandA,
                    nLengthDemandB,
                    nLengthDemandC,
                    iFrame,
                    iMontageType,
                    iEmgCount,
                    Optik,
                    VIVAType,
                    VIVADimType,
                    VIVAEmgType,
                    T16EndSetType,
                    MountingKitType,
                    BracketType,
                    SuspensionType)
        {
            this.LightColor = lightColor;
        }

        /// <summary>
        /// Used by Clone to get an empty instance that CopyTo then fills.
        /// </summary>
        public CornerLuminaireLedData() {}

        public ProductLightColorTypeData LightColor
        {
            set
            {
                this._lightColor = value;
            }
            get
            {
                return this._lightColor;
            }
        }

        public override object Clone()
        {
            CornerLuminaireLedData clone = new CornerLuminaireLedData();
            this.CopyTo(clone);
            return clone;
        }

        /// <summary>
        /// The target must be a CornerLuminaireLedData. The base copy runs first, then the as cast
        /// exposes LightColor for the copy.
        /// </summary>
        public override void CopyTo(CornerLuminaireBaseData clone)
        {
            base.CopyTo(clone);
            (clone as CornerLuminaireLedData).LightColor = this.LightColor;
        }

    }
}
