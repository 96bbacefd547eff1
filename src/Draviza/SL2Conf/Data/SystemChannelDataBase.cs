/*
 * Holds the configuration of one system channel: identifying strings, integer measures and counts,
 * and a set of product type objects for optics, VIVA variants, end set, reflector and suspension
 * parts. The class is abstract, and subclasses supply Clone, typically by creating an empty
 * instance and calling CopyTo to fill every base property from the source. The copy constructor
 * and CopyTo carry over all values except gGuid, which always gets a fresh Guid.NewGuid(), so a
 * copied channel never matches its source by identity. The full-argument constructor assigns each
 * parameter to the matching property without checks, so nulls and any integer values are stored as
 * given.
 */
using System;
using System.Diagnostics;

// GUIDs lassen sich als Datentyp für Variablen festlegen. Die Variable kann dann für eine eindeutige

using Draviza.SL2Conf.Product;
using SL2Conf.Product;

namespace Draviza.SL2Conf.Data
{
    /// <summary>
    /// Implements ICloneable through the abstract Clone; CopyTo is virtual so a subclass can call
    /// the base version and then write its own fields.
    /// </summary>
    public abstract class SystemChannelDataBase : ICloneable     //Basisklasse für SystemChannel Daten
    {
        #region Felder
        /// <summary>
        /// Every constructor replaces this initializer value with Guid.NewGuid(), so it only exists
        /// while construction runs.
        /// </summary>
        private Guid _gGuid = new Guid(); //Guid 128 Bit Array für Eindeutige Guid
        private String _sName = String.Empty; //Name des Produkts
        private String _sProductName = String.Empty;  //Produktname des Systemprofils
        private String _sProductID = String.Empty;    //BFS-Nr, als ID

        // Neu für VIVA
        private int _iCount = 1;   //Anzahl der Systemkanäle für VIVA   - Feld / auch Property initialisieren !
        /// <summary>
        /// Zero by default, like every new Int32() field here; the setters store any value without
        /// range checks.
        /// </summary>
        private int _iLength = new Int32();
        private int _iLeg = new Int32();
        private int _iFrame = new Int32();    //Länge des zugeordneten Rahmen
        private int _iLB = new Int32();       //LichtpunktAbstand des Kanals
        private int _iMontageType = new Int32();  //Montage Type 1 = Rahmenmontage  2= Kanalmontage
        private int _iEmgCount = new Int32(); // Notstromlampe Anzahl

        /// <summary>
        /// Each type-data field gets its own new instance per object, so after the parameterless
        /// constructor these properties are not null until a setter or another constructor stores
        /// null.
        /// </summary>
        private ProductSystemOptikData _Optik = new ProductSystemOptikData();
        private ProductSystemVIVATypeData _VIVAType = new ProductSystemVIVATypeData(); //doppelt int.vivatype
        private ProductSystemVIVADimTypeData _VIVADimType = new ProductSystemVIVADimTypeData(); //doppelt int.divatropdimtype

        private ProductSystemVIVAEmgTypeData _VIVAEmgType = new ProductSystemVIVAEmgTypeData(); //doppelt int.dEmgType
        
        
        /// <summary>
        /// Unlike the other type fields this one starts as null, so a channel built with the
        /// parameterless constructor has no end set until one is assigned, and readers must check
        /// for null.
        /// </summary>
        private ProductSystemBaseEndSetTypeData _endSetType = null;    //ENdsetType

        // Neu für VIVA nach HA_Änderung
        private ProductSystemReflectorTypeData _ReflectorType = new ProductSystemReflectorTypeData(); //NewTypesystem
        private ProductSystemMountingKitTypeData _MountingKitType = new ProductSystemMountingKitTypeData();    // für Aufhängung
        private ProductSystemBracketTypeData _BracketType = new ProductSystemBracketTypeData();    // für Aufhängung
        private ProductSystemSuspensionTypeData _SuspensionType = new ProductSystemSuspensionTypeData();    // für Aufhängung


        #endregion




        #region Properties

        /// <summary>
        /// The setter is public, so code outside this class can replace the identity; within this
        /// class only the constructors and CopyTo generate new values.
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

        //Neu für VIVA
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
        public int iLeg
        {
            get
            {
                return _iLeg;
            }
            set
            {
                _iLeg = value;
            }
        }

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

        public int iLB
        {
            get
            {
                return _iLB;
            }
            set
            {
                _iLB = value;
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

        public int iEmgCount
        {
            get
            {
                return _iEmgCount;
            }
            set
            {
                _iEmgCount = value;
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

        public ProductSystemBaseEndSetTypeData EndSetType
        {
            get
            {
                return _endSetType;
            }
            set
            {
                _endSetType = value;
            }
        }
        // neu LED
        public ProductSystemReflectorTypeData ReflectorType
        {
            get
            {
                return _ReflectorType;

            }
            set
            {
                _ReflectorType = value;
            }
        }
        // Neue Aufhängung
        public ProductSystemMountingKitTypeData MountingKitType //MontageKit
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
        // Neue Aufhängung
        public ProductSystemBracketTypeData BracketType           // Halterungstypen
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
        // Neue Aufhängung
        public ProductSystemSuspensionTypeData SuspensionType     // SuspensionTyp = Aufhängungstyp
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
        /// Sets only the identity; every other field keeps its initializer value, so iCount is 1
        /// and EndSetType is null.
        /// </summary>
        public SystemChannelDataBase()
        {
            //Generiert eine neue Guid (16 Byte)
            this.gGuid = Guid.NewGuid();
        }

        /// <summary>
        /// The source must not be null, since its properties are read without a check. All values
        /// come from the source except gGuid, which is newly generated; EndSetType is a reference
        /// type, so it ends up pointing to the same object as in the source.
        /// </summary>
        public SystemChannelDataBase(SystemChannelDataBase SystemChannel)
        {
            //Generiert eine neue Guid (16 Byte)
            this.gGuid = Guid.NewGuid();

            this.sName = SystemChannel.sName;
            this.sProductName = SystemChannel.sProductName;
            this.sProductID = SystemChannel.sProductID;

            this.iLength = SystemChannel.iLength;
            this.iCount = SystemChannel.iCount;
            this.iLeg = SystemChannel.iLeg;
            this.iFrame = SystemChannel.iFrame;
            this.iLB = SystemChannel.iLB;
            this.iMontageType = SystemChannel.iMontageType;
            this.iEmgCount = SystemChannel.iEmgCount;

            this.Optik = SystemChannel.Optik;
            this.VIVAType = SystemChannel.VIVAType;
            this.VIVADimType = SystemChannel.VIVADimType;
            this.VIVAEmgType = SystemChannel.VIVAEmgType;
            this.EndSetType = SystemChannel.EndSetType;

            this.ReflectorType = SystemChannel.ReflectorType;
            this.MountingKitType = SystemChannel.MountingKitType;
            this.BracketType = SystemChannel.BracketType;
            this.SuspensionType = SystemChannel.SuspensionType;
        }

        /// <summary>
        /// Stores each argument unchanged, with no null or range checks. The end set parameter uses
        /// the base end-set type, so subclasses can pass a more specific one, as
        /// SystemChannelDataLED does with its LED end set.
        /// </summary>
        public SystemChannelDataBase(String sName,
            String sProductName, String sProductID,
            int iLength, int iCount, int iLeg, int iFrame,
            int iLB, int iMontageType, int iEmgCount,
            ProductSystemOptikData Optik, ProductSystemVIVATypeData VIVAType,
            ProductSystemVIVADimTypeData VIVADimType,
            ProductSystemVIVAEmgTypeData VIVAEmgType, ProductSystemBaseEndSetTypeData T16EndSetType,
           // neue Typen
            ProductSystemReflectorTypeData ReflectorType, ProductSystemMountingKitTypeData MountingKitType, ProductSystemBracketTypeData BracketType, ProductSystemSuspensionTypeData SuspensionType)
            
        {
            //Generiert eine neue Guid (16 Byte)
            this.gGuid = Guid.NewGuid();

            this.sName = sName;
            this.sProductName = sProductName;
            this.sProductID = sProductID;

            //Neu für VIVA
            this.iLength = iLength;
            this.iCount = iCount;
            this.iLeg = iLeg;
            this.iFrame = iFrame;
            this.iLB = iLB;
            this.iMontageType = iMontageType;
            this.iEmgCount = iEmgCount;

            this.Optik = Optik;
            this.VIVAType = VIVAType;
            this.VIVADimType = VIVADimType;
            this.VIVAEmgType = VIVAEmgType;
            this.EndSetType = T16EndSetType;

            this.ReflectorType = ReflectorType;
            this.MountingKitType = MountingKitType;
            this.BracketType = BracketType;
            this.SuspensionType = SuspensionType;
        }

        #endregion
        #region DebugOnly

        /// <summary>
        /// Conditional("DEBUG") removes every call to this method when the calling code is compiled
        /// without the DEBUG symbol, and the language requires such a method to return void.
        /// </summary>
        [Conditional("DEBUG")]
        public void _Debug()
        {
            try
            {
                bool bHasEndtype;
                bHasEndtype = EndSetType != null;
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region Methoden

        /// <summary>
        /// Writes this instance's values into an existing object instead of creating one, so a
        /// subclass's Clone can create its own concrete type and still fill the base part here. The
        /// target must not be null. The target gets a new Guid rather than this one, so the clone
        /// and the source stay distinct by gGuid.
        /// </summary>
        public virtual void CopyTo(SystemChannelDataBase clone)
        {
            // The Guid is generated independently of the source, so two copies of the same channel
            // also differ from each other.
            clone.gGuid = Guid.NewGuid();
            clone.sName = this.sName;
            clone.sProductName = this.sProductName;
            clone.sProductID = this.sProductID;
            clone.iLength = this.iLength;
            clone.iCount = this.iCount;
            clone.iLeg = this.iLeg;
            clone.iFrame = this.iFrame;
            clone.iLB = this.iLB;
            clone.iMontageType = this.iMontageType;
            clone.iEmgCount = this.iEmgCount;
            // The type-data properties are assigned, not rebuilt, so whatever the source holds,
            // including a null EndSetType, is what the target holds afterwards.
            clone.Optik = this.Optik;
            clone.VIVAType = this.VIVAType;
            clone.VIVADimType = this.VIVADimType;
            clone.VIVAEmgType = this.VIVAEmgType;
            clone.EndSetType = this.EndSetType;

            clone.ReflectorType = this.ReflectorType;
            clone.MountingKitType = this.MountingKitType;
            clone.BracketType = this.BracketType;
            clone.SuspensionType = this.SuspensionType;
        }

        /// <summary>
        /// Each subclass sets the concrete type of the copy; the base class cannot create one
        /// because it is abstract.
        /// </summary>
        public abstract object Clone(); 

        #endregion
    }
}
