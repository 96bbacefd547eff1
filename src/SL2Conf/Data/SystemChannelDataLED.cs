/*
 * LED variant of the system channel: it adds a light color object and implements Clone by creating
 * an empty LED channel and letting the overridden CopyTo fill both the base fields and the light
 * color. The copy constructor goes through the base copy constructor and then takes LightColor
 * from the source, so both copy paths end with the same light color and a fresh Guid.
 */
using System;
using System.Collections.Generic;

using Draviza.SL2Conf.Product;
using Draviza.SL2Conf.Data;
using SL2Conf.Product;

namespace SL2Conf.Data
{
    public class SystemChannelDataLED : SystemChannelDataBase
    {
        #region Felder
        /// <summary>
        /// Null until a constructor or the LightColor setter sets it; the parameterless constructor
        /// leaves it null.
        /// </summary>
        private ProductLightColorTypeData _lightColorType = null;
        #endregion
        #region Konstruktoren
        public SystemChannelDataLED()
            : base()
        {
        }

        public SystemChannelDataLED(SystemChannelDataLED systemChannel)
            : base(systemChannel)
        {
            _lightColorType = systemChannel.LightColor;
        }

        /// <summary>
        /// Takes an LED end set type and passes it to the base constructor's more general end-set
        /// parameter; the light color is stored after the base fields.
        /// </summary>
        public SystemChannelDataLED(String sName,
            String sProductName, String sProductID,
            int iLength, int iCount, int iLeg, int iFrame,
            int iLB, int iMontageType, int iEmgCount,
            ProductSystemOptikData Optik, ProductSystemVIVATypeData VIVAType,
            ProductSystemVIVADimTypeData VIVADimType,
            ProductSystemVIVAEmgTypeData VIVAEmgType, ProductSystemLedEndSetTypeData T16EndSetType,
            ProductSystemReflectorTypeData ReflectorType, ProductSystemMountingKitTypeData MountingKitType,
            ProductSystemBracketTypeData BracketType, ProductSystemSuspensionTypeData SuspensionType,
            ProductLightColorTypeData lightColorType)
            : base(sName,
            sProductName, sProductID,
            iLength, iCount, iLeg, iFrame,
            iLB, iMontageType, iEmgCount,
             Optik, VIVAType,
             VIVADimType,
             VIVAEmgType, T16EndSetType,
               ReflectorType, MountingKitType, BracketType, SuspensionType)
        {

            //neueEigenschaft als Objekt
            this._lightColorType = lightColorType;
        }
        #endregion
        #region Properties
        public ProductLightColorTypeData LightColor
        {
            get { return _lightColorType; }
            set { _lightColorType = value; }
        }
        #endregion
        #region Methoden Überschreiben

        public override object Clone()
        {
            SystemChannelDataLED clone = new SystemChannelDataLED();
            CopyTo(clone);
            return clone;
        }

        /// <summary>
        /// The target must be a SystemChannelDataLED: for any other subclass the as-cast yields
        /// null, and setting LightColor throws a NullReferenceException after the base fields have
        /// already been written.
        /// </summary>
        public override void CopyTo(SystemChannelDataBase clone)
        {
            base.CopyTo(clone);
            (clone as SystemChannelDataLED).LightColor = this.LightColor;
        }
        #endregion

    }
}
