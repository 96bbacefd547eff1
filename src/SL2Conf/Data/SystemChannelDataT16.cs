/*
 * A lighting channel record that adds a unit and a wattage to the shared channel data in
 * SystemChannelDataBase. Both fields travel through every copy path: the copy constructor, Clone
 * and CopyTo. Clone builds an empty instance and then relies on CopyTo to fill both the base
 * fields and these two.
 */
namespace SL2Conf.Data
{
    using Draviza.SL2Conf.Data;
    using Draviza.SL2Conf.Product;
    using SL2Conf.Product;
    using System;
    using System.Runtime.CompilerServices;

    public class SystemChannelDataT16 : SystemChannelDataBase
    {
        private int _iWattage;
        /// <summary>
        /// The initializer gives a default-constructed channel a Unit object rather than null,
        /// unless a caller later assigns null.
        /// </summary>
        private ProductSystemUnitData _Unit = new ProductSystemUnitData();

        public SystemChannelDataT16()
        {
        }

        /// <summary>
        /// The base constructor copies the shared fields first. This constructor then takes Unit by
        /// assignment and wattage by value.
        /// </summary>
        public SystemChannelDataT16(SystemChannelDataT16 systemChannel) : base(systemChannel)
        {
            this.Unit = systemChannel.Unit;
            this._iWattage = systemChannel.iWattage;
        }

        /// <summary>
        /// Every argument except unit and iWattage is forwarded unchanged to the base constructor.
        /// </summary>
        public SystemChannelDataT16(string sName, string sProductName, string sProductID, int iWattage, int iLength, int iCount, int iLeg, int iFrame, int iLB, int iMontageType, int iEmgCount, ProductSystemUnitData unit, ProductSystemOptikData Optik, ProductSystemVIVATypeData VIVAType, ProductSystemVIVADimTypeData VIVADimType, ProductSystemVIVAEmgTypeData VIVAEmgType, ProductSystemT16EndSetTypeData T16EndSetType, ProductSystemReflectorTypeData ReflectorType, ProductSystemMountingKitTypeData MountingKitType, ProductSystemBracketTypeData BracketType, ProductSystemSuspensionTypeData SuspensionType) : base(sName, sProductName, sProductID, iLength, iCount, iLeg, iFrame, iLB, iMontageType, iEmgCount, Optik, VIVAType, VIVADimType, VIVAEmgType, T16EndSetType, ReflectorType, MountingKitType, BracketType, SuspensionType)
        {
            this._Unit = unit;
            this._iWattage = iWattage;
        }

        public override object Clone()
        {
            SystemChannelDataT16 data = new SystemChannelDataT16();
            this.CopyTo(data);
            return data;
        }

        /// <summary>
        /// The clone must actually be a SystemChannelDataT16. Otherwise the as casts yield null and
        /// setting Unit throws after the base fields were already copied.
        /// </summary>
        public override void CopyTo(SystemChannelDataBase clone)
        {
            base.CopyTo(clone);
            (clone as SystemChannelDataT16).Unit = this._Unit;
            (clone as SystemChannelDataT16).iWattage = this._iWattage;
        }

        public ProductSystemUnitData Unit
        {
            get
            {
                return this._Unit;
            }
            set
            {
                this._Unit = value;
            }
        }

        public int iWattage
        {
            get
            {
                return this._iWattage;
            }
            set
            {
                this._iWattage = value;
            }
        }
    }
}
