/*
 * LED variant of a corner channel that adds a light color to the common data held by
 * CornerChannelBaseData. Each constructor with arguments passes the shared fields to the base and
 * then sets LightColor. Clone creates an empty instance and fills it through CopyTo, which copies
 * the base fields before the light color. A new LED-only field must therefore be added to both the
 * copy constructor and CopyTo.
 */
using System;
using System.Collections.Generic;
using Draviza.SL2Conf.Product;
using Draviza.SL2Conf.Data;
using SL2Conf.Product;

namespace SL2Conf.Data
{
    public class CornerChannelLedData : CornerChannelBaseData
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used and nothing sets LightColor.
        /// </summary>
        private ProductLightColorTypeData _lightColor;

        public CornerChannelLedData() {}

        /// <summary>
        /// Copy constructor: the base copies the shared fields from the source, then the source's
        /// LightColor is taken over.
        /// </summary>
        public CornerChannelLedData(CornerChannelLedData CornerChannel):base(CornerChannel)
        {
            this.LightColor = CornerChannel.LightColor;            
        }

        public CornerChannelLedData(string sName,
                                string sProductID,
                                string sProductName,
                                int iFrame,
                                int iLength,
                                int iCount,
                                int iMontageType,
                                ProductSystemOptikData Optik,
                                ProductSystemVIVATypeData VIVAType,
                                ProductSystemVIVADimTypeData VIVADimType,
                                ProductSystemVIVAEmgTypeData VIVAEmgType,
                                ProductSystemMountingKitTypeData MountingKitType,
                                ProductSystemBracketTypeData BracketType,
                                ProductSystemSuspensionTypeData SuspensionType,
                                ProductLightColorTypeData lightColor)
            : base(sName,
                sProductID,
                sProductName,
                iFrame,
                iLength,
                iCount,
                iMontageType,
                Optik,
                VIVAType,
                VIVADimType,
                VIVAEmgType,
                MountingKitType,
                BracketType,
                SuspensionType)
        {
            this.LightColor = lightColor;
        }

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
            CornerChannelLedData clone = new CornerChannelLedData();
            this.CopyTo(clone);            
            return clone;
        }

        /// <summary>
        /// Expects a CornerChannelLedData target. The base copies the common fields first, and the
        /// as cast then gives access to LightColor so it can be assigned.
        /// </summary>
        public override void CopyTo(CornerChannelBaseData clone)
        {
            base.CopyTo(clone);
            (clone as CornerChannelLedData).LightColor = this.LightColor;
        }
    }
}
