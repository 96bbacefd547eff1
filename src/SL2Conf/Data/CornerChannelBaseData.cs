/*
 * Base data for corner channels: names and product ID, frame, length, count and mounting type,
 * plus the optics, VIVA and suspension type objects. Each constructor assigns a fresh Guid, and
 * the copy constructor and CopyTo take every other property from a source. Subclasses implement
 * Clone and can extend the virtual CopyTo and _Debug. Unlike the system channel base class, this
 * class has no leg, spacing, emergency count, end set or reflector fields, and its iCount starts
 * at 0.
 */
using System;
using System.Diagnostics;

// GUIDs lassen sich als Datentyp für Variablen festlegen. Die Variable kann dann für eine eindeutige
// GUID-Werte enthalten.

using Draviza.SL2Conf.Product;

namespace SL2Conf.Data
{
    #region Klassen_Info
    //PVC Zusatzprofile für Stoßleuchten: Grundklasse für Profile PVC-Line
    #endregion
    public abstract class CornerChannelBaseData : ICloneable
    {
        #region Felder
        /// <summary>
        /// Each constructor overwrites this value with Guid.NewGuid().
        /// </summary>
        private Guid _gGuid = new Guid();
        private String _sName = String.Empty;
        private String _sProductID = String.Empty;
        private String _sProductName = String.Empty;
        private int _iFrame = new Int32();
        private int _iLength = new Int32();
        /// <summary>
        /// Starts at 0, so a corner channel made with the parameterless constructor reports a count
        /// of zero until one is set.
        /// </summary>
        private int _iCount = new Int32();
        private int _iMontageType = new Int32();

        /// <summary>
        /// Each type-data field starts as its own new instance, so none of the type properties
        /// return null after the parameterless constructor; only the other constructors or the
        /// setters can store null.
        /// </summary>
        private ProductSystemOptikData _Optik = new ProductSystemOptikData();
        private ProductSystemVIVATypeData _VIVAType = new ProductSystemVIVATypeData();
        private ProductSystemVIVADimTypeData _VIVADimType = new ProductSystemVIVADimTypeData();
        private ProductSystemVIVAEmgTypeData _VIVAEmgType = new ProductSystemVIVAEmgTypeData();
        private ProductSystemMountingKitTypeData _MountingKitType = new ProductSystemMountingKitTypeData();
        private ProductSystemBracketTypeData _BracketType = new ProductSystemBracketTypeData();
        private ProductSystemSuspensionTypeData _SuspensionType = new ProductSystemSuspensionTypeData();
        #endregion
        #region Properties

        /// <summary>
        /// Public setter; within this class only the constructors and CopyTo generate new values.
        /// </summary>
        public Guid gGuid
        {
            get
            {
                return _gGuid;
            }
            set
            {
                _gGuid = value;
            }
        }

        public String sName
        {
            get
            {
                return _sName;
            }
            set
            {
                _sName = value;
            }
        }

        public String sProductID
        {
            get
            {
                return _sProductID;
            }
            set
            {
                _sProductID = value;
            }
        }

        public String sProductName
        {
            get
            {
                return _sProductName;
            }
            set
            {
                _sProductName = value;
            }
        }

        //Neu für VIVA
        public int iFrame
        {
            get
            {
                return _iFrame;
            }
            set
            {
                _iFrame = value;
            }
        }

        public int iLength
        {
            get
            {
                return _iLength;
            }
            set
            {
                _iLength = value;
            }
        }

        public int iCount
        {
            get
            {
                return _iCount;
            }
            set
            {
                _iCount = value;
            }
        }

        public int iMontageType
        {
            get
            {
                return _iMontageType;
            }
            set
            {
                _iMontageType = value;
            }
        }

        public ProductSystemOptikData Optik
        {
            get
            {
                return _Optik;
            }
            set
            {
                _Optik = value;
            }
        }

        public ProductSystemVIVATypeData VIVAType
        {
            get
            {
                return _VIVAType;
            }
            set
            {
                _VIVAType = value;
            }
        }

        public ProductSystemVIVADimTypeData VIVADimType
        {
            get
            {
                return _VIVADimType;
            }
            set
            {
                _VIVADimType = value;
            }
        }

        public ProductSystemVIVAEmgTypeData VIVAEmgType
        {
            get
            {
                return _VIVAEmgType;
            }
            set
            {
                _VIVAEmgType = value;
            }
        }

        // neu
        public ProductSystemMountingKitTypeData MountingKitType
        {
            get
            {
                return _MountingKitType;
            }
            set
            {
                _MountingKitType = value;
            }
        }
        
        public ProductSystemBracketTypeData BracketType
        {
            get
            {
                return _BracketType;
            }
            set
            {
                _BracketType = value;
            }
        }


        public ProductSystemSuspensionTypeData SuspensionType
        {
            get
            {
                return _SuspensionType;
            }
            set
            {
                _SuspensionType = value;
            }
        }
        #endregion

        #region Konstruktoren

        /// <summary>
        /// Sets only the identity; the remaining fields keep their initializer values.
        /// </summary>
        public CornerChannelBaseData()
        {
            //Generiert eine neue Guid (16 Byte)
            this.gGuid = Guid.NewGuid();
        }

        /// <summary>
        /// The source must not be null, because its properties are read without a check; the result
        /// gets its own new Guid while every other property matches the source.
        /// </summary>
        public CornerChannelBaseData(CornerChannelBaseData CornerChannel)
        {
            //Generiert eine neue Guid (16 Byte)
            this.gGuid = Guid.NewGuid();

            // The strings are assigned directly; strings are immutable, so later changes to the
            // source's names do not affect this object.
            this.sName = CornerChannel.sName;
            this.sProductID = CornerChannel.sProductID;
            this.sProductName = CornerChannel.sProductName;

            this.iFrame = CornerChannel.iFrame;
            this.iLength = CornerChannel.iLength;
            this.iCount = CornerChannel.iCount;
            this.iMontageType = CornerChannel.iMontageType;

            this.Optik = CornerChannel.Optik;
            this.VIVAType = CornerChannel.VIVAType;
            this.VIVADimType = CornerChannel.VIVADimType;
            this.VIVAEmgType = CornerChannel.VIVAEmgType;
            this.MountingKitType = CornerChannel.MountingKitType;
            this.BracketType = CornerChannel.BracketType;
            this.SuspensionType = CornerChannel.SuspensionType;
        }

        //PVC-Konstruktor standard
        public CornerChannelBaseData(String sName, String sProductID, String sProductName,
            int iFrame, int iLength, int iCount, int iMontageType,
            ProductSystemOptikData Optik, ProductSystemVIVATypeData VIVAType,
            ProductSystemVIVADimTypeData VIVADimType, ProductSystemVIVAEmgTypeData VIVAEmgType,
            ProductSystemMountingKitTypeData MountingKitType, ProductSystemBracketTypeData BracketType,
            ProductSystemSuspensionTypeData SuspensionType)
        {
            //Generiert eine neue Guid (16 Byte)
            this.gGuid = Guid.NewGuid();

            // Arguments are stored unchanged, with no checks. The parameter order puts sProductID
            // before sProductName, unlike the system channel base constructor, so positional
            // callers must follow this order.
            this.sName = sName;
            this.sProductID = sProductID;
            this.sProductName = sProductName;

            this.iFrame = iFrame;
            this.iLength = iLength;
            this.iCount = iCount;
            this.iMontageType = iMontageType;

            this.Optik = Optik;
            this.VIVAType = VIVAType;
            this.VIVADimType = VIVADimType;
            this.VIVAEmgType = VIVAEmgType;
            this.MountingKitType = MountingKitType;
            this.BracketType = BracketType;
            this.SuspensionType = SuspensionType;
        }
        #endregion
        #region Methoden

        //Abstrakte Methode die objektabhängig funktionieren muss
        public abstract object Clone(); //abstract

        /// <summary>
        /// Empty by default; subclasses may override it, and calls compile away unless the DEBUG
        /// symbol is defined.
        /// </summary>
        [Conditional("DEBUG")]
        public virtual void _Debug() { }

        /// <summary>
        /// Fills an existing target rather than creating one, so a subclass's Clone can create its
        /// own type and pass it here; the target must not be null. The target gets a new Guid, and
        /// all fourteen other properties are assigned from this instance.
        /// </summary>
        public virtual void CopyTo(CornerChannelBaseData clone)
        {
            // The Guid is generated independently, so cloning the same object twice also gives two
            // different identities.
            clone.gGuid = Guid.NewGuid();
            clone.sName = this.sName;
            clone.sProductID = this.sProductID;
            clone.sProductName = this.sProductName;
            clone.iFrame = this.iFrame;
            clone.iLength = this.iLength;
            clone.iCount = this.iCount;
            clone.iMontageType = this.iMontageType;
            // Type-data properties are assigned as they are, not rebuilt, so any null in the
            // source is carried over.
            clone.Optik = this.Optik;
            clone.VIVAType = this.VIVAType;
            clone.VIVADimType = this.VIVADimType;
            clone.VIVAEmgType = this.VIVAEmgType;
            clone.MountingKitType = this.MountingKitType;
            clone.BracketType = this.BracketType;
            clone.SuspensionType = this.SuspensionType;
        }
        #endregion
    }
}
