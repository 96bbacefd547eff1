/*
 * Holds one corner channel and four ordered lists (A to D) of system channels, and computes a
 * total length and a summed unit count from them. The four lists are readonly and created in every
 * constructor, so they are never null; the Set overloads refill them in place, while the copying
 * constructors fill them with clones. CalculateLengthReal picks which lists to add, and how many
 * times to count the corner length, from the form type. CalculateEntireEmgs walks all four lists
 * in order, A to D, with one shared wattage reference, so list order affects its result.
 */
using System;
using System.Collections.Generic;
using Draviza.SL2Conf.Product;
using SL2Conf.Product;

namespace Draviza.SL2Conf.Calculation
{
    public class CalculatedCornerLuminaireData
    {

        /// <summary>
        /// Stays null after the parameterless constructor until assigned; CalculateLengthReal
        /// dereferences it for the L, U and R forms and then throws.
        /// </summary>
        private ProductCornerChannelBaseData _productCornerChannel;
        public ProductCornerChannelBaseData ProductCornerChannel
        {
            get { return _productCornerChannel; }
            set { _productCornerChannel = value; }
        }

        private readonly List<ProductSystemChannelBaseData> _arProductSystemChannelsA;
        /// <summary>
        /// Returns the live list, so callers can add or remove entries directly without going
        /// through a Set overload.
        /// </summary>
        public List<ProductSystemChannelBaseData> ProductSystemChannelsA
        {
            get { return _arProductSystemChannelsA; }
        }
        /// <summary>
        /// Each Set overload clears the list first and then copies references, not clones, in
        /// enumeration order. Passing this object's own list therefore leaves it empty, because it
        /// is cleared before it is read.
        /// </summary>
        public void SetProductSystemChannelsA(IEnumerable<ProductSystemChannelT16Data> channels)
        {
            _arProductSystemChannelsA.Clear();
            foreach (ProductSystemChannelT16Data t in channels)
                _arProductSystemChannelsA.Add(t);
        }
        public void SetProductSystemChannelsA(IEnumerable<ProductSystemChannelLedData> channels)
        {
            _arProductSystemChannelsA.Clear();
            foreach (ProductSystemChannelLedData u in channels)
                _arProductSystemChannelsA.Add(u);
        }
        public void SetProductSystemChannelsA(IEnumerable<ProductSystemChannelBaseData> channels)
        {
            _arProductSystemChannelsA.Clear();
            foreach (ProductSystemChannelBaseData t in channels)
                _arProductSystemChannelsA.Add(t);
        }

        private readonly List<ProductSystemChannelBaseData> _arProductSystemChannelsB;
        public List<ProductSystemChannelBaseData> ProductSystemChannelsB
        {
            get { return _arProductSystemChannelsB; }
        }
        public void SetProductSystemChannelsB(IEnumerable<ProductSystemChannelT16Data> channels)
        {
            _arProductSystemChannelsB.Clear();
            foreach (ProductSystemChannelT16Data t in channels)
                _arProductSystemChannelsB.Add(t);
        }
        public void SetProductSystemChannelsB(IEnumerable<ProductSystemChannelLedData> channels)
        {
            _arProductSystemChannelsB.Clear();
            foreach (ProductSystemChannelLedData u in channels)
                _arProductSystemChannelsB.Add(u);
        }
        public void SetProductSystemChannelsB(IEnumerable<ProductSystemChannelBaseData> channels)
        {
            _arProductSystemChannelsB.Clear();
            foreach (ProductSystemChannelBaseData t in channels)
                _arProductSystemChannelsB.Add(t);
        }

        private readonly List<ProductSystemChannelBaseData> _arProductSystemChannelsC;
        public List<ProductSystemChannelBaseData> ProductSystemChannelsC
        {
            get { return _arProductSystemChannelsC; }
        }
        public void SetProductSystemChannelsC(IEnumerable<ProductSystemChannelT16Data> channels)
        {
            _arProductSystemChannelsC.Clear();
            foreach (ProductSystemChannelT16Data t in channels)
                _arProductSystemChannelsC.Add(t);
        }
        public void SetProductSystemChannelsC(IEnumerable<ProductSystemChannelLedData> channels)
        {
            _arProductSystemChannelsC.Clear();
            foreach (ProductSystemChannelLedData u in channels)
                _arProductSystemChannelsC.Add(u);
        }
        public void SetProductSystemChannelsC(IEnumerable<ProductSystemChannelBaseData> channels)
        {
            _arProductSystemChannelsC.Clear();
            foreach (ProductSystemChannelBaseData t in channels)
                _arProductSystemChannelsC.Add(t);
        }

        private readonly List<ProductSystemChannelBaseData> _arProductSystemChannelsD;
        public List<ProductSystemChannelBaseData> ProductSystemChannelsD
        {
            get { return _arProductSystemChannelsD; }
        }
        public void SetProductSystemChannelsD(IEnumerable<ProductSystemChannelT16Data> channels)
        {
            _arProductSystemChannelsD.Clear();
            foreach (ProductSystemChannelT16Data t in channels)
                _arProductSystemChannelsD.Add(t);
        }
        public void SetProductSystemChannelsD(IEnumerable<ProductSystemChannelLedData> channels)
        {
            _arProductSystemChannelsD.Clear();
            foreach (ProductSystemChannelLedData u in channels)
                _arProductSystemChannelsD.Add(u);
        }
        public void SetProductSystemChannelsD(IEnumerable<ProductSystemChannelBaseData> channels)
        {
            _arProductSystemChannelsD.Clear();
            foreach (ProductSystemChannelBaseData t in channels)
                _arProductSystemChannelsD.Add(t);
        }

        public CalculatedCornerLuminaireData()
        {
            _arProductSystemChannelsA = new List<ProductSystemChannelBaseData>();
            _arProductSystemChannelsB = new List<ProductSystemChannelBaseData>();
            _arProductSystemChannelsC = new List<ProductSystemChannelBaseData>();
            _arProductSystemChannelsD = new List<ProductSystemChannelBaseData>();
        }

        /// <summary>
        /// Deep-copies another instance: the corner channel and every list entry are cloned, and
        /// list order is kept. A null corner channel in the source throws here. A Clone result that
        /// is not of the expected type becomes null through "as" and is stored as null.
        /// </summary>
        public CalculatedCornerLuminaireData(CalculatedCornerLuminaireData CalculatedCornerLuminaire)
        {
            _productCornerChannel = CalculatedCornerLuminaire.ProductCornerChannel.Clone() as ProductCornerChannelBaseData;

            _arProductSystemChannelsA = new List<ProductSystemChannelBaseData>();
            _arProductSystemChannelsB = new List<ProductSystemChannelBaseData>();
            _arProductSystemChannelsC = new List<ProductSystemChannelBaseData>();
            _arProductSystemChannelsD = new List<ProductSystemChannelBaseData>();

            foreach (ProductSystemChannelBaseData systemChannelData in CalculatedCornerLuminaire.ProductSystemChannelsA)
                _arProductSystemChannelsA.Add(systemChannelData.Clone() as ProductSystemChannelBaseData);
            foreach (ProductSystemChannelBaseData systemChannelData in CalculatedCornerLuminaire.ProductSystemChannelsB)
                _arProductSystemChannelsB.Add(systemChannelData.Clone() as ProductSystemChannelBaseData);
            foreach (ProductSystemChannelBaseData systemChannelData in CalculatedCornerLuminaire.ProductSystemChannelsC)
                _arProductSystemChannelsC.Add(systemChannelData.Clone() as ProductSystemChannelBaseData);
            foreach (ProductSystemChannelBaseData systemChannelData in CalculatedCornerLuminaire.ProductSystemChannelsD)
                _arProductSystemChannelsD.Add(systemChannelData.Clone() as ProductSystemChannelBaseData);
        }

        /// <summary>
        /// Like the copying constructor, this stores clones of the given corner channel and
        /// sequence entries, so later changes to the arguments do not reach this object. Every
        /// argument must be non-null.
        /// </summary>
        public CalculatedCornerLuminaireData(ProductCornerChannelBaseData ProductCornerChannel, IEnumerable<ProductSystemChannelBaseData> ProductSystemChannelsA, IEnumerable<ProductSystemChannelBaseData> ProductSystemChannelsB, IEnumerable<ProductSystemChannelBaseData> ProductSystemChannelsC, IEnumerable<ProductSystemChannelBaseData> ProductSystemChannelsD)
        {
            this.ProductCornerChannel = ProductCornerChannel.Clone() as ProductCornerChannelBaseData;

            _arProductSystemChannelsA = new List<ProductSystemChannelBaseData>();
            _arProductSystemChannelsB = new List<ProductSystemChannelBaseData>();
            _arProductSystemChannelsC = new List<ProductSystemChannelBaseData>();
            _arProductSystemChannelsD = new List<ProductSystemChannelBaseData>();

            foreach (ProductSystemChannelBaseData systemChannelData in ProductSystemChannelsA)
                this.ProductSystemChannelsA.Add(systemChannelData.Clone() as ProductSystemChannelBaseData);
            foreach (ProductSystemChannelBaseData systemChannelData in ProductSystemChannelsB)
                this.ProductSystemChannelsB.Add(systemChannelData.Clone() as ProductSystemChannelBaseData);
            foreach (ProductSystemChannelBaseData systemChannelData in ProductSystemChannelsC)
                this.ProductSystemChannelsC.Add(systemChannelData.Clone() as ProductSystemChannelBaseData);
            foreach (ProductSystemChannelBaseData systemChannelData in ProductSystemChannelsD)
                this.ProductSystemChannelsD.Add(systemChannelData.Clone() as ProductSystemChannelBaseData);
        }

        /// <summary>
        /// Adds the corner length times a form-dependent factor to the lengths of the lists that
        /// form uses. L uses factor 2 with lists A and B plus a constant 5. U uses factor 4 with A,
        /// B and C plus 5. R uses factor 8 with all four lists and no constant. Any other form type
        /// returns 0. For example, L with a corner length of 100, A lengths 500 and 600, and B
        /// length 400 gives 200 + 1100 + 400 + 5 = 1705.
        /// </summary>
        public double CalculateLengthReal(eProductCornerFormType eFormType)
        {
            double dRetValue = 0;

            try
            {
                if (eFormType == eProductCornerFormType.FormTypeL)
                {
                    dRetValue += this.ProductCornerChannel.iLength * 2;

                    foreach (ProductSystemChannelBaseData ProductSystemChannel in this.ProductSystemChannelsA)
                        dRetValue += ProductSystemChannel.iLength;

                    foreach (ProductSystemChannelBaseData ProductSystemChannel in this.ProductSystemChannelsB)
                        dRetValue += ProductSystemChannel.iLength;

                    dRetValue += 5;
                }

                if (eFormType == eProductCornerFormType.FormTypeU)
                {
                    // The separate if blocks do not overlap, because each one tests a different
                    // single enum value.
                    dRetValue += this.ProductCornerChannel.iLength * 4;

                    foreach (ProductSystemChannelBaseData ProductSystemChannel in this.ProductSystemChannelsA)
                        dRetValue += ProductSystemChannel.iLength;

                    foreach (ProductSystemChannelBaseData ProductSystemChannel in this.ProductSystemChannelsB)
                        dRetValue += ProductSystemChannel.iLength;

                    foreach (ProductSystemChannelBaseData ProductSystemChannel in this.ProductSystemChannelsC)
                        dRetValue += ProductSystemChannel.iLength;

                    dRetValue += 5;
                }

                if (eFormType == eProductCornerFormType.FormTypeR)
                {
                    // R is the only form that reads list D and the only one without the added 5.
                    dRetValue += this.ProductCornerChannel.iLength * 8;

                    foreach (ProductSystemChannelBaseData ProductSystemChannel in this.ProductSystemChannelsA)
                        dRetValue += ProductSystemChannel.iLength;

                    foreach (ProductSystemChannelBaseData ProductSystemChannel in this.ProductSystemChannelsB)
                        dRetValue += ProductSystemChannel.iLength;

                    foreach (ProductSystemChannelBaseData ProductSystemChannel in this.ProductSystemChannelsC)
                        dRetValue += ProductSystemChannel.iLength;

                    foreach (ProductSystemChannelBaseData ProductSystemChannel in this.ProductSystemChannelsD)
                        dRetValue += ProductSystemChannel.iLength;
                }
            }
            catch (Exception myEx)
            {
                throw myEx;
            }

            return dRetValue;
        }

        /// <summary>
        /// Sums Unit.iUnit over the channels whose wattage equals a reference wattage. The
        /// reference is taken from the first channel seen, in A, B, C, D order, and is shared
        /// across all four lists. Because the reference is reset whenever it is still 0, leading
        /// zero-wattage channels are counted until the first nonzero wattage fixes it. For example,
        /// wattages 0, 28, 28, 54 with units 1 each give 3. The foreach loops cast each entry to
        /// ProductSystemChannelT16Data, so any other channel type in a list raises
        /// InvalidCastException. Empty lists give 0.
        /// </summary>
        public int CalculateEntireEmgs()
        {
            int iRetValue = 0;

            try
            {
                int iFirstWattage = 0;

                foreach (ProductSystemChannelT16Data ProductSystemChannel in ProductSystemChannelsA)
                {
                    // The check is repeated in every loop so that a reference still unset after
                    // earlier, empty lists is taken from the first entry of a later list.
                    if (iFirstWattage == 0)
                        iFirstWattage = ProductSystemChannel.iWattage;
                    if (ProductSystemChannel.iWattage == iFirstWattage)
                        iRetValue += ProductSystemChannel.Unit.iUnit;
                }
                foreach (ProductSystemChannelT16Data ProductSystemChannel in ProductSystemChannelsB)
                {
                    if (iFirstWattage == 0)
                        iFirstWattage = ProductSystemChannel.iWattage;
                    if (ProductSystemChannel.iWattage == iFirstWattage)
                        iRetValue += ProductSystemChannel.Unit.iUnit;
                }
                foreach (ProductSystemChannelT16Data ProductSystemChannel in ProductSystemChannelsC)
                {
                    if (iFirstWattage == 0)
                        iFirstWattage = ProductSystemChannel.iWattage;
                    if (ProductSystemChannel.iWattage == iFirstWattage)
                        iRetValue += ProductSystemChannel.Unit.iUnit;
                }
                foreach (ProductSystemChannelT16Data ProductSystemChannel in ProductSystemChannelsD)
                {
                    if (iFirstWattage == 0)
                        iFirstWattage = ProductSystemChannel.iWattage;
                    if (ProductSystemChannel.iWattage == iFirstWattage)
                        iRetValue += ProductSystemChannel.Unit.iUnit;
                }
            }
            catch (Exception myEx)
            {
                throw myEx;
            }

            return iRetValue;
        }
    }
}
