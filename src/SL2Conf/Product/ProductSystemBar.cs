/*
 * Holds the data for one bar entry: an ID, a name, three VIVA type objects and a wattage, with an
 * LED variant that adds a light color and a length. Identity rests on sID alone, because Equals,
 * ==, != and GetHashCode all look only at the ID, so a base bar and an LED bar with the same ID
 * are equal. Copying runs through CopyTo: the base copies its six values, and the LED override
 * adds its two. Clone builds an empty LED instance and fills it through CopyTo.
 */
#region 外部名前空間
using System;
using System.Diagnostics;

using Draviza.SL2Conf.Product;
#endregion
namespace SL2Conf.Product
{
	#region ProductSystemBarBaseData
    /// <summary>
    /// 器具桁ベースデータ
    /// </summary>
	public abstract class ProductSystemBarBaseData : ICloneable
	{
		#region メンバ変数
		private int _iWattage;
        private string _sID = string.Empty;
		private string _sName = string.Empty;
		/// <summary>
		/// Each type field starts with its own default instance, so a bar made by the empty
		/// constructor returns a non-null value from these properties until a caller sets one.
		/// </summary>
		private ProductSystemVIVATypeData _ProductSystemVIVAType = new ProductSystemVIVATypeData();
		private ProductSystemVIVADimTypeData _ProductSystemVIVADimType = new ProductSystemVIVADimTypeData();
		private ProductSystemVIVAEmgTypeData _ProductSystemVIVAEmgType = new ProductSystemVIVAEmgTypeData();		
		#endregion
		#region コンストラクタ
		public ProductSystemBarBaseData()
		{
		}
		/// <summary>
		/// Assigns through the properties, so it reads the six base values from the source and
		/// gives the VIVA type values to the new bar as they are. A null argument throws
		/// NullReferenceException on the first read.
		/// </summary>
		public ProductSystemBarBaseData(ProductSystemBarBaseData ProductSystemBar)
		{
			sID					= ProductSystemBar.sID;
			sName				= ProductSystemBar.sName;
			VIVAType			= ProductSystemBar.VIVAType;
			VIVADimType			= ProductSystemBar.VIVADimType;
			VIVAEmgType			= ProductSystemBar.VIVAEmgType;
			iWattage			= ProductSystemBar.iWattage;
		}
		public ProductSystemBarBaseData(string sID, string sName, ProductSystemVIVATypeData VIVAType, ProductSystemVIVADimTypeData VIVADimType, ProductSystemVIVAEmgTypeData VIVAEmgType, int iWattage)
		{
		    this.sID			= sID;
			this.sName			= sName;
			this.VIVAType		= VIVAType;
			this.VIVADimType	= VIVADimType;
			this.VIVAEmgType	= VIVAEmgType;
			this.iWattage		= iWattage;
		}
		#endregion
		#region プロパティ
		public string sID
		{
			get
			{
				return _sID;
			}
			set
			{
				_sID = value;
			}
		}
		public string sName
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
		public ProductSystemVIVATypeData VIVAType
		{
			get
			{
				return _ProductSystemVIVAType;
			}
			set
			{
				_ProductSystemVIVAType = value;
			}
		}
		public ProductSystemVIVADimTypeData VIVADimType
		{
			get
			{
				return _ProductSystemVIVADimType;
			}
			set
			{
				_ProductSystemVIVADimType = value;
			}
		}
		public ProductSystemVIVAEmgTypeData VIVAEmgType
		{
			get
			{
				return _ProductSystemVIVAEmgType;
			}
			set
			{
				_ProductSystemVIVAEmgType = value;
			}
		}
		public int iWattage
		{
			get
			{
				return _iWattage;
			}
			set
			{
				_iWattage = value;
			}
		}
		#endregion
		#region メソッド
		#region IClonableメンバ
		public abstract object Clone();
		#endregion
		#region object仮想メソッドオーバーライド
		public override string ToString()
		{
			return sName;
		}
		/// <summary>
		/// Returns true only when the argument is a ProductSystemBarBaseData of any subclass whose
		/// sID matches by string value. Null, or any other type, gives false.
		/// </summary>
		public override bool Equals(object objProductSystemBar)
		{
			bool fResult = false;

			try
			{
				if (objProductSystemBar != null)
				{
					ProductSystemBarBaseData oProductSystemBar = objProductSystemBar as ProductSystemBarBaseData;
					if (oProductSystemBar != null)
					{
						if (sID == oProductSystemBar.sID)
							fResult = true;							
					}				
				}				
			}
			catch (Exception oException)
			{
				throw oException;
			}

			return fResult;
		}
		/// <summary>
		/// The cast to object makes the null test skip the overloaded ==. That operator calls this
		/// method, so without the cast the two would call each other endlessly.
		/// </summary>
		public bool Equals(ProductSystemBarBaseData ProductSystemBar)
		{
			bool fResult = false;

			try
			{
				if ((object)ProductSystemBar != null)
				{
					if (sID == ProductSystemBar.sID)
						fResult = true;							
				}				
			}
			catch (Exception oException)
			{
				throw oException;
			}

			return fResult;
		}
		#endregion
	    #region operatorオーバーロード
		/// <summary>
		/// Both null gives true and exactly one null gives false. Otherwise the result comes from
		/// the typed Equals overload. The object casts keep these tests from calling this operator
		/// again.
		/// </summary>
		public static bool operator ==(ProductSystemBarBaseData ProductSystemBar1, ProductSystemBarBaseData ProductSystemBar2)
		{
			bool fResult = true;

			try
			{
				if ((object)ProductSystemBar1 != null && (object)ProductSystemBar2 != null)
				{
					fResult = ProductSystemBar1.Equals(ProductSystemBar2);
				}
				else if ((object)ProductSystemBar1 == null && (object)ProductSystemBar2 == null)
				{
					fResult = true;
				}
				else
				{
					fResult = false;
				}
			}
			catch (Exception oException)
			{
				throw oException;
			}

			return fResult;
		}
		/// <summary>
		/// Defined as the negation of ==, so the null rules and the ID comparison stay the same in
		/// both operators.
		/// </summary>
		public static bool operator !=(ProductSystemBarBaseData ProductSystemBar1, ProductSystemBarBaseData ProductSystemBar2)
		{
			bool fResult = false;

			try
			{
				fResult = !(ProductSystemBar1 == ProductSystemBar2);
			}
			catch (Exception oException)
			{
				throw oException;
			}

			return fResult;
		}
		#endregion
		/// <summary>
		/// Hashes only sID, which matches Equals, so equal bars give equal hashes. A bar whose sID
		/// was set to null throws here.
		/// </summary>
		public override int GetHashCode()
		{
			return (sID.GetHashCode());
		}        
		#region 複製
		/// <summary>
		/// 複製を行います。
		/// </summary>
		/// <param name="clone">複製</param>
		/// <returns>void</returns>
		public virtual void CopyTo(ProductSystemBarBaseData clone)
		{
			// The target must not be null. The VIVA type values are assigned as they are, so
			// source and target hold the same values afterwards.
			clone.sID				= sID;
			clone.sName				= sName;
			clone.VIVAType			= VIVAType;
			clone.VIVADimType		= VIVADimType;
			clone.VIVAEmgType		= VIVAEmgType;
			clone.iWattage			= iWattage;
		}
		#endregion
		#region [DEBUG]デバッグ用
		/// <summary>
		/// Because of Conditional("DEBUG"), calls to this method are left out of builds where the
		/// DEBUG symbol is not defined.
		/// </summary>
		[Conditional("DEBUG")]
		public virtual void _Debug()
		{}
		#endregion        
        #endregion
	}
	#endregion
	#region ProductSystemBarLedData
    /// <summary>
    /// LED器具桁データ
    /// </summary>
    public class ProductSystemBarLedData : ProductSystemBarBaseData
    {
        #region メンバ変数
        private ProductLightColorTypeData _lightColor;
        private int _length;
        #endregion

        #region コンストラクタ
        public ProductSystemBarLedData()
        {
        }
        public ProductSystemBarLedData(ProductSystemBarLedData productSystemBar)
            : base(productSystemBar)
        {
            // The base constructor has already copied the six shared values, so only the two LED
            // values remain.
            _lightColor = productSystemBar.LightColor;
            _length = productSystemBar.Length;
        }
        public ProductSystemBarLedData(string sID, string sName, ProductSystemVIVATypeData VIVAType, ProductSystemVIVADimTypeData VIVADimType, ProductSystemVIVAEmgTypeData VIVAEmgType, int iWattage, ProductLightColorTypeData lightColor, int length)
            : base(sID, sName, VIVAType, VIVADimType, VIVAEmgType, iWattage)
        {
            _lightColor = lightColor;
            _length = length;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 照明色
        /// </summary>
        public ProductLightColorTypeData LightColor
        {
            get
            {
                return _lightColor;
            }
            set
            {
                _lightColor = value;
            }
        }
        /// <summary>
        /// 長さ
        /// </summary>
        public int Length
        {
            get
            {
                return _length;
            }
            set
            {
                _length = value;
            }
        }
        #endregion
		
		#region メソッド
		#region IClonableメンバ
        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>object 複製クラス</returns>
        public override object Clone()
        {
            // An empty instance is filled by the CopyTo override, so the result carries all eight
            // values and is a ProductSystemBarLedData.
            ProductSystemBarLedData clone = new ProductSystemBarLedData();
            CopyTo(clone);
            return clone;
        }
        #endregion

        #region 複製
        /// <summary>
        /// 複製を行います。
        /// </summary>
        /// <param name="clone">複製</param>
        /// <returns>void</returns>
        public override void CopyTo(ProductSystemBarBaseData clone)
        {
            // The target must be a ProductSystemBarLedData. With any other type the as cast yields
            // null, and the first assignment in base.CopyTo throws NullReferenceException.
            ProductSystemBarLedData cloned = clone as ProductSystemBarLedData;
            base.CopyTo(cloned);
            cloned.LightColor = LightColor;
            cloned.Length = Length;
        }
        #endregion
		#endregion
	}
	#endregion
}
