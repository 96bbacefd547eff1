/*
 * Wraps one indicator light color string so it behaves like a value: two instances are equal when
 * their LightColor strings match case-sensitively, and ToString returns that string. The ==
 * operator handles nulls itself before calling the typed Equals, != negates ==, and GetHashCode
 * hashes the same string so equality and hashing agree.
 */
using System;

namespace SL2Conf.Product
{
    /// <summary> 
    /// Summary description for ProductLightColorTypeData.
    /// </summary>
    public class ProductLightColorTypeData
    {
        /// <summary>
        /// 产品指示灯颜色
        /// </summary>
        public string LightColor
        {
            get { return _lightColor; }
            set { _lightColor = value; }
        }
        /// <summary>
        /// Defaults to string.Empty, so two instances built with the parameterless constructor
        /// compare equal.
        /// </summary>
        private string _lightColor = string.Empty;

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProductLightColorTypeData()
        {
        }
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public ProductLightColorTypeData(ProductLightColorTypeData productLightColorData)
        {
            // Copies only the color string, so later changes to either instance do not affect the
            // other.
            this.LightColor = productLightColorData.LightColor;
        }

        public ProductLightColorTypeData(string lightColor)
        {
            this.LightColor = lightColor;
        }
        #endregion

        #region override 函数

        /// <summary>
        /// override ToString函数
        /// </summary>
        public override string ToString()
        {
            return this.LightColor;
        }

        #endregion

        #region override 运算符
        /// <summary>
        /// override ==运算符
        /// </summary>
        public static bool operator==(ProductLightColorTypeData productLightColorTempData1,ProductLightColorTypeData productLightColorTempData2)
        {
            bool result;

            // Casting to object makes these reference null checks; comparing the typed values
            // directly would call this operator again and recurse forever.
            if((object)productLightColorTempData1 != null && (object)productLightColorTempData2 != null)
            {
                result = productLightColorTempData1.Equals(productLightColorTempData2);
            }
            else if ( (object)productLightColorTempData1 == null && (object)productLightColorTempData2 == null )
            {
                // Two nulls are equal, while a null against an instance falls through to false.
                result = true;
            }
            else
            {
                result = false;
            }

            return result;
        }
        
        /// <summary>
        /// override !=运算符
        /// </summary>
        public static bool operator!=(ProductLightColorTypeData productLightColorTempData1,ProductLightColorTypeData productLightColorTempData2)
        {
            bool result;

            // Defined through == so the two operators can never disagree.
            result = !(productLightColorTempData1 == productLightColorTempData2);

            return result;
        }

        /// <summary>
        /// override Equals函数
        /// </summary>
        public override bool Equals(object productColorTempData)
        {
            bool result = false;

            if ( productColorTempData != null )
            {
                // Objects of other types become null here, so comparing with the plain string
                // "Red" is false even when LightColor is "Red".
                ProductLightColorTypeData productLightColorTempData = productColorTempData as ProductLightColorTypeData;
                if((productLightColorTempData != null) && (this.LightColor == productLightColorTempData.LightColor))
                {
                    result = true;
                }
            }
            return result;
        }

        public bool Equals(ProductLightColorTypeData productLightColorTempData)
        {
            bool result = false;

            // The object cast again avoids recursing into the overloaded ==, and the string
            // comparison treats "Red" and "red" as different.
            if( (object)productLightColorTempData != null && this.LightColor == productLightColorTempData.LightColor )
            {
                result = true;
            }
            return result;
        }

        #endregion
        public override int GetHashCode()
        {
            // Equal colors give equal hashes, keeping hash-based lookups consistent with Equals.
            return this.LightColor.GetHashCode();
        }
    }
}
