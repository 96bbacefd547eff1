/*
 * Extends the corner luminaire base with a wattage, a use-wattage and a corner reflector type, and
 * carries them through each copy path. The copy constructor runs the base copy first and then
 * replaces the corner channel the base cloned with a new CornerChannelT16Data. Clone creates an
 * empty instance and fills it through CopyTo, which lets the base copy the shared settings,
 * channel and legs before adding the three fields here.
 */
using System;
using System.Collections.Generic;
using SL2Conf.Data;

namespace Draviza.SL2Conf.Data
{
    public class CornerLuminaireT16Data : global::SL2Conf.Data.CornerLuminaireBaseData
    {
        private int _iWattage;
        public int iWattage { get { return _iWattage; } set { _iWattage = value; } }
        private int _iUseWattage;
        public int iUseWattage { get { return _iUseWattage; } set { _iUseWattage = value; } }
        private Draviza.SL2Conf.Product.ProductCornerReflectorTypeData _ReflectorType = new Draviza.SL2Conf.Product.ProductCornerReflectorTypeData();
        public Draviza.SL2Conf.Product.ProductCornerReflectorTypeData ReflectorType { get { return _ReflectorType; } set { _ReflectorType = value; } }

        /// <summary>
        /// Leaves every field at its default; Clone relies on this and fills the instance
        /// afterwards through CopyTo.
        /// </summary>
        public CornerLuminaireT16Data()
        {
        }

        /// <summary>
        /// The new object gets a fresh Guid and cloned legs from the base, while the source's
        /// ReflectorType object is assigned as is rather than copied.
        /// </summary>
        public CornerLuminaireT16Data(CornerLuminaireT16Data CornerLuminaire)
            : base((global::SL2Conf.Data.CornerLuminaireBaseData)CornerLuminaire)
        {
            iWattage = CornerLuminaire.iWattage;
            iUseWattage = CornerLuminaire.iUseWattage;
            ReflectorType = CornerLuminaire.ReflectorType;

            // Overwrites the channel the base constructor already cloned; the source channel is
            // cast with 'as', so a channel that is not a CornerChannelT16Data reaches this
            // constructor as null.
            this.CornerChannel = new CornerChannelT16Data(CornerLuminaire.CornerChannel as CornerChannelT16Data);
        }

        /// <summary>
        /// Forwards all shared settings to the base, which stores T16EndSetType as EndSetType;
        /// CornerChannel is left unset by this path.
        /// </summary>
        public CornerLuminaireT16Data(string sName, int iFormType, int iCount, double nLengthRealA, double nLengthRealB, double nLengthRealC, double nLengthDemandA, double nLengthDemandB, double nLengthDemandC,
            int iWattage, int iUseWattage, int iFrame, int iMontageType, int iEmgCount, Draviza.SL2Conf.Product.ProductSystemOptikData Optik, Draviza.SL2Conf.Product.ProductSystemVIVATypeData VIVAType, Draviza.SL2Conf.Product.ProductSystemVIVADimTypeData VIVADimType, Draviza.SL2Conf.Product.ProductSystemVIVAEmgTypeData VIVAEmgType, Draviza.SL2Conf.Product.ProductSystemT16EndSetTypeData T16EndSetType, Draviza.SL2Conf.Product.ProductCornerReflectorTypeData ReflectorType, Draviza.SL2Conf.Product.ProductSystemMountingKitTypeData MountingKitType, Draviza.SL2Conf.Product.ProductSystemBracketTypeData BracketType, Draviza.SL2Conf.Product.ProductSystemSuspensionTypeData SuspensionType)
            : base(sName, iFormType, iCount, nLengthRealA, nLengthRealB, nLengthRealC, nLengthDemandA, nLengthDemandB, nLengthDemandC, iFrame, iMontageType, iEmgCount, Optik, VIVAType, VIVADimType, VIVAEmgType, T16EndSetType, MountingKitType, BracketType, SuspensionType)
        {
            this.iWattage = iWattage;
            this.iUseWattage = iUseWattage;
            this.ReflectorType = ReflectorType;
        }




        public override void _Debug()
        {
            try
            {
                CornerChannelBaseData test1 = CornerChannel;
                foreach (SystemLuminaireBaseData test2 in _arSystemLuminaireList)
                {

                }
            }
            catch (Exception)
            {

            }
        }

        public override object Clone()
        {
            CornerLuminaireT16Data retVal = new CornerLuminaireT16Data();
            this.CopyTo(retVal);
            return retVal;
        }

        /// <summary>
        /// The base part runs first, clearing and refilling the target's legs; the casts use 'as',
        /// so a target that is not a CornerLuminaireT16Data throws NullReferenceException at the
        /// first assignment.
        /// </summary>
        public override void CopyTo(global::SL2Conf.Data.CornerLuminaireBaseData clone)
        {
            base.CopyTo(clone);
            (clone as CornerLuminaireT16Data).iWattage = iWattage;
            (clone as CornerLuminaireT16Data).iUseWattage = iUseWattage;
            (clone as CornerLuminaireT16Data).ReflectorType = ReflectorType;
        }
    }
}
