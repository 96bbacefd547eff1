/*
 * Works out corner luminaire layouts from leg length demands. A corner piece is taken from the
 * product catalogue, and each leg's demand is reduced by the corner pieces it meets: one corner
 * length plus 2.5, or two corner lengths. SystemLuminaireCalculationData then fills the remainder
 * with system channels. For the T16 path, CalculateMultipleCornerChannels gathers at most one
 * candidate per wattage, OptimizeCalculatedCornerLuminaires prunes the candidate list,
 * ExtendSystemLuminaires tries to append one more unit-1 channel per leg, and
 * ValidateCalculatedCornerLuminaire drops minimum-wattage channels and nulls luminaires left with
 * an empty leg. The static leg-length methods add the corner pieces back to give each leg's built
 * length, and the T16 calculation, filter, extension and validation methods swallow every
 * exception, so failures show up as empty lists or unchanged or null luminaires.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Draviza.SL2Conf.Product;
using SL2Conf.Product;

namespace Draviza.SL2Conf.Calculation
{
    /// <summary>
    /// Computes, filters and checks corner luminaire candidates for the L, U and R forms. Legs are
    /// named A to D; L fills A and B, U fills A, B and C, and R fills all four, taking C and D from
    /// the A and B calculations.
    /// </summary>
    public class CornerLuminaireCalculationData
    {
        #region Constructors and Destructors
        /// <summary>
        /// Only stores the catalogue root; nothing is looked up until a calculation method runs.
        /// </summary>
        public CornerLuminaireCalculationData(ProductRootData ProductRoot)
        {
            this.ProductRoot = ProductRoot;
        }
        #endregion


        #region Public Methods
        /// <summary>
        /// Builds one corner luminaire from a light colour, optic and frame choice, using the first
        /// corner channel the catalogue returns for them. Each leg's demand is reduced by the
        /// corner piece before SystemLuminaireCalculationData fills it, and the frame flag is
        /// passed on as 1 or 0. Returns null when no corner channel matches or the form type is not
        /// L, U or R. Unlike the T16 overload, it does not reject legs that come back empty and
        /// does not catch exceptions.
        /// </summary>
        public CalculatedCornerLuminaireData CalculateSingleCornerChannels(double lengthA, double lengthB, double lengthC,
            eProductCornerFormType formType, ProductLightColorTypeData lightColor, ProductSystemOptikData opticalLense, bool shouldUseFrame)
        {
            // A fresh system calculator per call, working on this instance's catalogue root.
            SystemLuminaireCalculationData systemCalc = new SystemLuminaireCalculationData(this.ProductRoot);

            ReadOnlyCollection<ProductCornerChannelLedData> colCornerChannels =
                this.ProductRoot.GetProductCornerChannels(lightColor, opticalLense, shouldUseFrame);

            // Without a corner channel for this colour, optic and frame there is nothing to build
            // around, so the caller gets null.
            if (colCornerChannels.Count < 1) return null;


            // 1 Länge korrigieren wegen Maße des Eckbausteins
            ProductCornerChannelLedData firstCornerChannel = colCornerChannels[0];


            // Only the first corner channel is used, and its iLength drives every leg reduction
            // below.
            switch (formType) 
            {
                case eProductCornerFormType.FormTypeL:

                    // L: each leg meets one corner piece and loses its length plus 2.5. With a
                    // corner length of 100, a demand of 1000 leaves 897.5 for system channels.
                    ReadOnlyCollection<ProductSystemChannelBaseData> systemChannelsA =
                        systemCalc.CalculateSystemLuminaireChannels(lengthA - firstCornerChannel.iLength - 2.5, opticalLense, (shouldUseFrame ? 1 : 0), lightColor, true);

                    ReadOnlyCollection<ProductSystemChannelBaseData> systemChannelsB =
                        systemCalc.CalculateSystemLuminaireChannels(lengthB - firstCornerChannel.iLength - 2.5, opticalLense, (shouldUseFrame ? 1 : 0), lightColor, true);

                    // Legs C and D are passed as new empty lists for an L form.
                    CalculatedCornerLuminaireData cornerLuminaireL = new CalculatedCornerLuminaireData(
                        firstCornerChannel,
                        systemChannelsA,
                        systemChannelsB,
                        new List<ProductSystemChannelBaseData>(),
                        new List<ProductSystemChannelBaseData>());

                    return cornerLuminaireL;

                case eProductCornerFormType.FormTypeU:
                    
                    // U: outer legs A and C lose one corner length plus 2.5, while the middle leg
                    // B loses twice the corner length with no 2.5. For corner 100 and B = 1000,
                    // that leaves 800.
                    systemChannelsA =
                        systemCalc.CalculateSystemLuminaireChannels(lengthA - firstCornerChannel.iLength - 2.5, opticalLense, (shouldUseFrame ? 1 : 0), lightColor, true);

                    systemChannelsB =
                        systemCalc.CalculateSystemLuminaireChannels(lengthB - firstCornerChannel.iLength * 2, opticalLense, (shouldUseFrame ? 1 : 0), lightColor, true);

                    ReadOnlyCollection<ProductSystemChannelBaseData> systemChannelsC =
                        systemCalc.CalculateSystemLuminaireChannels(lengthC - firstCornerChannel.iLength - 2.5, opticalLense, (shouldUseFrame ? 1 : 0), lightColor, true);

                    // Only leg D is empty for U.
                    CalculatedCornerLuminaireData cornerLuminaireU = new CalculatedCornerLuminaireData(
                        firstCornerChannel,
                        systemChannelsA,
                        systemChannelsB,
                        systemChannelsC,
                        new List<ProductSystemChannelBaseData>());

                    return cornerLuminaireU;

                case eProductCornerFormType.FormTypeR:

                    // R: both computed legs lose two corner lengths and nothing more, like the
                    // middle leg of U.
                    systemChannelsA =
                        systemCalc.CalculateSystemLuminaireChannels(lengthA - firstCornerChannel.iLength * 2, opticalLense, (shouldUseFrame ? 1 : 0), lightColor, true);

                    systemChannelsB =
                        systemCalc.CalculateSystemLuminaireChannels(lengthB - firstCornerChannel.iLength * 2, opticalLense, (shouldUseFrame ? 1 : 0), lightColor, true);

                    // Leg C is given leg A's result again and leg D is given leg B's, so only two
                    // channel calculations are made for four legs.
                    CalculatedCornerLuminaireData cornerLuminaireR = new CalculatedCornerLuminaireData(
                        firstCornerChannel,
                        systemChannelsA,
                        systemChannelsB,
                        systemChannelsA,
                        systemChannelsB);

                    return cornerLuminaireR;

                // Any other form type returns null after the corner channel lookup has already
                // run.
                default:
                    return null;
            }
        }


        /// <summary>
        /// Ermittlung der Eck-Bausteine für die Eingabe-Parameter
        /// </summary>
        /// <param name="nLengthDemandA">Anforderungslänge A</param>
        /// <param name="nLengthDemandB">Anforderungslänge B</param>
        /// <param name="nLengthDemandC">Anforderungslänge C (optional)</param>
        /// <param name="eFormType">Form (L, U oder R)</param>
        /// <param name="Optik">Optik-Kennung</param>
        /// <param name="iFrame">Rahmen (optional)</param>
        /// <param name="iWattage">LED-Leistung</param>
        /// <returns></returns>
        public List<CalculatedCornerLuminaireData> CalculateSingleCornerChannels(double nLengthDemandA,
           double nLengthDemandB, double nLengthDemandC, eProductCornerFormType eFormType, ProductSystemOptikData Optik, Int32 iFrame, Int32 iWattage)
        {
            // Holds at most one luminaire. It stays empty when the corner lookup fails, a needed
            // leg finds no channels, or anything throws.
            List<CalculatedCornerLuminaireData> arSCL = new List<CalculatedCornerLuminaireData>();

            // Every exception is swallowed, including the one from indexing arCC[0] when the
            // catalogue returns no corner channel, and the method then returns the list as it
            // stands.
            try
            {
                // Leg demands after subtracting the corner piece; C is only used for U.
                double nLengthDemandFactorA = 0;
                double nLengthDemandFactorB = 0;
                double nLengthDemandFactorC = 0;

                // Candidate wattages passed to the channel calculation. It stays null when
                // iWattage is not 14, 21, 24 or 39, because no switch case matches.
                int[] iArrWattages = null;

                // Ermittlung des Eckbausteins
                List<ProductCornerChannelT16Data> arCC = ProductRoot.GetProductCornerChannels(iWattage, Optik, iFrame);
                // As in the other overload, only the first corner channel is used.
                ProductCornerChannelT16Data oCC = arCC[0];

                SystemLuminaireCalculationData systemCalc = new SystemLuminaireCalculationData(this.ProductRoot);

                CalculatedCornerLuminaireData SCC = new CalculatedCornerLuminaireData();
                // The candidate gets a new ProductCornerChannelT16Data built from oCC rather than
                // oCC itself.
                SCC.ProductCornerChannel = new ProductCornerChannelT16Data(oCC);


                switch (eFormType)
                {
                    case eProductCornerFormType.FormTypeL:
                        // Reused for both legs. Only its first inner list, the first channel
                        // combination the calculator returns, is kept for a leg.
                        List<List<ProductSystemChannelT16Data>> arSC_L_A = null;

                        // Gesamtlänge A für L - Korrektur Eckbaustein (x 2) und Passmaß
                        nLengthDemandFactorA = nLengthDemandA - (oCC.iLength + 2.5);

                        // Gesamtlänge B für L - Korrektur Eckbaustein (x 2) und Passmaß
                        nLengthDemandFactorB = nLengthDemandB - (oCC.iLength + 2.5);

                        // Ermittlung der Wattagen
                        switch (iWattage)
                        {
                            // The leg's candidate wattages follow the corner wattage's group: 14
                            // and 21 choose 14, 21, 28, 35; 24 and 39 choose 24, 39, 49, 54.
                            case 14:
                            case 21:
                                iArrWattages = new int[] { 14, 21, 28, 35 };
                                break;
                            case 24:
                            case 39:
                                iArrWattages = new int[] { 24, 39, 49, 54 };
                                break;
                        }

                        // Ermittlung der Systembausteine für Schenkel A unter Berücksichtung der notwendigen Wattagen
                        // für Eckbaustein und vorgegebener Optik-Kennung
                        arSC_L_A = systemCalc.CalculateMultipleLuminaireChannels(nLengthDemandFactorA, Optik, iFrame, iArrWattages);

                        // When the calculator returns no combination, leg A is not set and the
                        // emptiness check below discards the luminaire.
                        if (arSC_L_A.Count > 0)
                        {
                            SCC.SetProductSystemChannelsA(arSC_L_A[0]);
                        }

                        // Ermittlung der Systembausteine für Schenkel B unter Berücksichtung der notwendigen Wattagen
                        // für Eckbaustein und vorgegebener Optik-Kennung
                        switch (iWattage)
                        {
                            // An L form places no extra restriction on leg B, so it gets the same
                            // full set as leg A.
                            case 14:
                            case 21:
                                iArrWattages = new int[] { 14, 21, 28, 35 };
                                break;
                            case 24:
                            case 39:
                                iArrWattages = new int[] { 24, 39, 49, 54 };
                                break;
                        }

                        // arSC_L_A is reused to hold leg B's result.
                        arSC_L_A = systemCalc.CalculateMultipleLuminaireChannels(nLengthDemandFactorB, Optik, iFrame, iArrWattages);

                        if (arSC_L_A.Count > 0)
                        {
                            SCC.SetProductSystemChannelsB(arSC_L_A[0]);
                        }

                        // ungültige Eck-Leuchte verwerfen
                        if (SCC.ProductSystemChannelsA.Count == 0 || SCC.ProductSystemChannelsB.Count == 0)
                        {
                            // An L luminaire with either leg empty is dropped, which leaves the
                            // result list empty.
                            SCC = null;
                        }

                        break;

                    case eProductCornerFormType.FormTypeU:
                        List<List<ProductSystemChannelT16Data>> arSC_U_A = null;

                        // Gesamtlänge A für U - Korrektur Eckbaustein (x 1) und Passmaß
                        nLengthDemandFactorA = nLengthDemandA - (oCC.iLength + 2.5);

                        // Gesamtlänge B für U - Korrektur Eckbaustein (x 2)
                        nLengthDemandFactorB = nLengthDemandB - (oCC.iLength  * 2);

                        // Gesamtlänge C für U - Korrektur Eckbaustein (x 1) und Passmaß
                        nLengthDemandFactorC = nLengthDemandC - (oCC.iLength + 2.5);

                        // Ermittlung der Wattagen
                        switch (iWattage)
                        {
                            // Outer leg A may use the full set, including the lowest wattage of
                            // the group.
                            case 14:
                            case 21:
                                iArrWattages = new int[] { 14, 21, 28, 35 };
                                break;
                            case 24:
                            case 39:
                                iArrWattages = new int[] { 24, 39, 49, 54 };
                                break;
                        }

                        // Ermittlung der Systembausteine für Schenkel A unter Berücksichtung der notwendigen Wattagen
                        // für Eckbaustein und vorgegebener Optik-Kennung
                        arSC_U_A = systemCalc.CalculateMultipleLuminaireChannels(nLengthDemandFactorA, Optik, iFrame, iArrWattages);

                        if (arSC_U_A.Count > 0)
                        {
                            SCC.SetProductSystemChannelsA(arSC_U_A[0]);
                        }

                        // Ermittlung der Systembausteine für Schenkel B unter Berücksichtung der notwendigen Wattagen
                        // für Eckbaustein und vorgegebener Optik-Kennung
                        switch (iWattage)
                        {
                            // Middle leg B drops the lowest wattage of its group, leaving 21, 28,
                            // 35 or 39, 49, 54. ValidateCalculatedCornerLuminaire likewise strips
                            // channels matching the minimum wattage constants from leg B of a U
                            // form.
                            case 14:
                            case 21:
                                iArrWattages = new int[] { 21, 28, 35 };
                                break;
                            case 24:
                            case 39:
                                iArrWattages = new int[] { 39, 49, 54 };
                                break;
                        }

                        arSC_U_A = systemCalc.CalculateMultipleLuminaireChannels(nLengthDemandFactorB, Optik, iFrame, iArrWattages);

                        if (arSC_U_A.Count > 0)
                        {
                            SCC.SetProductSystemChannelsB(arSC_U_A[0]);
                        }
                        
                        // Ermittlung der Systembausteine für Schenkel C unter Berücksichtung der notwendigen Wattagen
                        // für Eckbaustein und vorgegebener Optik-Kennung
                        switch (iWattage)
                        {
                            // Leg C, the other outer leg, gets the full set again.
                            case 14:
                            case 21:
                                iArrWattages = new int[] { 14, 21, 28, 35 };
                                break;
                            case 24:
                            case 39:
                                iArrWattages = new int[] { 24, 39, 49, 54 };
                                break;
                        }

                        arSC_U_A = systemCalc.CalculateMultipleLuminaireChannels(nLengthDemandFactorC, Optik, iFrame, iArrWattages);

                        if (arSC_U_A.Count > 0)
                        {
                            SCC.SetProductSystemChannelsC(arSC_U_A[0]);
                        }

                        // ungültige Eck-Leuchte verwerfen
                        if (SCC.ProductSystemChannelsA.Count == 0 || SCC.ProductSystemChannelsB.Count == 0
                            || SCC.ProductSystemChannelsC.Count == 0)
                        {
                            // A U luminaire needs all three legs A, B and C filled.
                            SCC = null;
                        }

                        break;

                    case eProductCornerFormType.FormTypeR:
                        List<List<ProductSystemChannelT16Data>> arSC_R_A = null;

                        // Gesamtlänge A für R - Korrektur Eckbaustein (x 2)
                        nLengthDemandFactorA = nLengthDemandA - (oCC.iLength * 2);

                        // Gesamtlänge B für R - Korrektur Eckbaustein (x 2)
                        nLengthDemandFactorB = nLengthDemandB - (oCC.iLength * 2);

                        // Ermittlung der Wattagen
                        switch (iWattage)
                        {
                            // Both computed R legs use the reduced sets without the lowest
                            // wattage, as for the middle leg of U.
                            case 14:
                            case 21:
                                iArrWattages = new int[] { 21, 28, 35 };
                                break;
                            case 24:
                            case 39:
                                iArrWattages = new int[] { 39, 49, 54 };
                                break;
                        }

                        // Ermittlung der Systembausteine für Schenkel A und C unter Berücksichtung der notwendigen Wattagen
                        // für Eckbaustein und vorgegebener Optik-Kennung
                        arSC_R_A = systemCalc.CalculateMultipleLuminaireChannels(nLengthDemandFactorA, Optik, iFrame, iArrWattages);

                        if (arSC_R_A.Count > 0)
                        {
                            // Leg A's first combination is also set as leg C.
                            SCC.SetProductSystemChannelsA(arSC_R_A[0]);
                            SCC.SetProductSystemChannelsC(arSC_R_A[0]);
                        }

                        // Ermittlung der Systembausteine für Schenkel B und D unter Berücksichtung der notwendigen Wattagen
                        // für Eckbaustein und vorgegebener Optik-Kennung
                        switch (iWattage)
                        {
                            case 14:
                            case 21:
                                iArrWattages = new int[] { 21, 28, 35 };
                                break;
                            case 24:
                            case 39:
                                iArrWattages = new int[] { 39, 49, 54 };
                                break;
                        }

                        arSC_R_A = systemCalc.CalculateMultipleLuminaireChannels(nLengthDemandFactorB, Optik, iFrame, iArrWattages);

                        if (arSC_R_A.Count > 0)
                        {
                            // Leg B's first combination is also set as leg D.
                            SCC.SetProductSystemChannelsB(arSC_R_A[0]);
                            SCC.SetProductSystemChannelsD(arSC_R_A[0]);
                        }

                        // ungültige Eck-Leuchte verwerfen
                        if (SCC.ProductSystemChannelsA.Count == 0 || SCC.ProductSystemChannelsB.Count == 0
                            || SCC.ProductSystemChannelsC.Count == 0 || SCC.ProductSystemChannelsD.Count == 0)
                        {
                            // An R luminaire needs all four legs filled.
                            SCC = null;
                        }
                        break;

                    // For other form types no legs are computed, and SCC, holding only its corner
                    // channel, is still added to the result below.
                    default:
                        break;
                }

                // SCC is null here only when one of the leg checks above discarded it.
                if (SCC != null)
                {
                    arSCL.Add(SCC);
                }
            }
            catch (Exception)
            {
            }

            // Returned even after an exception, so the list may be empty.
            return arSCL;
        }      


        /// <summary>
        /// Ermittlung der Eck-Bausteine für die Eingabe-Parameter und für mehrere Wattagen
        /// </summary>
        /// <param name="nLengthDemandA">Anforderungslänge A</param>
        /// <param name="nLengthDemandB">Anforderungslänge B</param>
        /// <param name="nLengthDemandC">Anforderungslänge C (optional)</param>
        /// <param name="eFormType">Form (L, U oder R)</param>
        /// <param name="Optik">Optik-Kennung</param>
        /// <param name="iFrame">Rahmen (optional)</param>
        /// <param name="arWattages">LED-Leistung</param>
        /// <returns></returns>
        public List<CalculatedCornerLuminaireData> CalculateMultipleCornerChannels(double nLengthDemandA, double nLengthDemandB, 
            double nLengthDemandC, eProductCornerFormType eFormType, ProductSystemOptikData Optik, Int32 iFrame, Int32[] arWattages)
        {
            // Collects candidates in the order of arWattages; each wattage yields at most one.
            // Wattages that yield nothing add nothing, so the result can be shorter than
            // arWattages.
            List<CalculatedCornerLuminaireData> arSCL = new List<CalculatedCornerLuminaireData>();

            // A null arWattages throws at the foreach and is swallowed, giving an empty list. An
            // exception part way through keeps the candidates collected so far.
            try
            {
                // Each wattage runs the full T16 calculation independently, with the same lengths,
                // form, optic and frame.
                foreach (int iWattage in arWattages)
                {
                    List<CalculatedCornerLuminaireData> arCCL = CalculateSingleCornerChannels(nLengthDemandA, nLengthDemandB,
                        nLengthDemandC, eFormType, Optik, iFrame, iWattage);

                    // The single-wattage call returns an empty list rather than null when nothing
                    // fits, so the inner loop then simply adds nothing.
                    if (arCCL != null)
                    {
                        foreach (CalculatedCornerLuminaireData oCCL in arCCL)
                        {
                            arSCL.Add(oCCL);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return arSCL;
        }


        /// <summary>
        /// Optimiert die berechneten Eckleuchtenkombinationen
        /// </summary>
        /// <param name="eFormType">Form (L, U oder R)</param>
        /// <param name="arMultipleCalculatedCornerLuminaires">Eckleuchtenkombinationen für verschiedene Leistungen</param>        
        public void OptimizeCalculatedCornerLuminaires(eProductCornerFormType eFormType, ref List<CalculatedCornerLuminaireData> arMultipleCalculatedCornerLuminaires)
        {

            // Prunes the candidate list in place. If any candidate uses unit 2 or unit 3 channels,
            // candidates with neither are removed first; then every candidate shorter than the
            // longest real length is removed. There is no try block, so exceptions from
            // CalculateLengthReal reach the caller.
            int iIndex = 0;
            double dLengthReal = 0;
            double dLengthRealMax = 0;

            // Counts run across every leg of every candidate. The unit 2 and unit 3 totals decide
            // whether the unit filter below runs.
            int iUC1 = GetCornerLuminairesUnitCount(arMultipleCalculatedCornerLuminaires, new ProductSystemUnitData(1));//Unit 1 
            int iUC2 = GetCornerLuminairesUnitCount(arMultipleCalculatedCornerLuminaires, new ProductSystemUnitData(2));//Unit2 kürzer
            int iUC3 = GetCornerLuminairesUnitCount(arMultipleCalculatedCornerLuminaires, new ProductSystemUnitData(3));//Unit3 kurz

            // Example: if one candidate has a unit 3 channel and two others only have unit 1
            // channels, the two others are removed. If no candidate has unit 2 or 3, nothing is
            // removed at this step.
            if (iUC3 > 0 || iUC2 > 0 )
            {
                RemoveCornerLuminaireUnits(ref arMultipleCalculatedCornerLuminaires);
            }

            // Finds the greatest real length for this form. The maximum starts at 0, so it only
            // moves when a candidate measures more than 0.
            foreach (CalculatedCornerLuminaireData oCCL in arMultipleCalculatedCornerLuminaires)
            {
                dLengthReal = oCCL.CalculateLengthReal(eFormType);
                if (dLengthReal > dLengthRealMax)
                {
                    dLengthRealMax = dLengthReal;
                }
            }

            // Removes every candidate below that maximum, so ties survive: lengths 2400, 2500 and
            // 2500 leave the two 2500 candidates. The index only advances when a candidate stays,
            // because RemoveAt shifts the next one into the current slot.
            while (iIndex < arMultipleCalculatedCornerLuminaires.Count)
            {
                CalculatedCornerLuminaireData oCCL = arMultipleCalculatedCornerLuminaires[iIndex];
                dLengthReal = oCCL.CalculateLengthReal(eFormType);

                if (dLengthReal < dLengthRealMax)
                {
                    // Kandidaten entfernen
                    arMultipleCalculatedCornerLuminaires.RemoveAt(iIndex);
                }
                else
                {
                    ++iIndex;
                }
            }
        }

        /// <summary>
        /// Counts system channels on legs A to D of every candidate whose Unit equals the given
        /// unit under ProductSystemUnitData's == operator, so the result depends on how that type
        /// defines ==. The foreach casts each element to ProductSystemChannelT16Data. Any
        /// exception, such as a failing cast or a null leg, stops counting and returns the count
        /// reached so far.
        /// </summary>
        public int GetCornerLuminairesUnitCount
        (
        List<CalculatedCornerLuminaireData> arMultipleCalculatedCornerLuminaires,
        ProductSystemUnitData ProductSystemUnit
        )
        {
            int iUC = 0;

            try
            {
                foreach (CalculatedCornerLuminaireData oCCL in arMultipleCalculatedCornerLuminaires)
                {
                    // Cases 1 to 4 map to legs A, B, C and D. Legs a form does not use are walked
                    // as well.
                    for (int i = 1; i <= 4; i++)
                    {
                        List<ProductSystemChannelBaseData> arPSC = null;
                        switch (i)
                        {
                            case 1:
                                arPSC = oCCL.ProductSystemChannelsA;
                                break;
                            case 2:
                                arPSC = oCCL.ProductSystemChannelsB;
                                break;
                            case 3:
                                arPSC = oCCL.ProductSystemChannelsC;
                                break;
                            case 4:
                                arPSC = oCCL.ProductSystemChannelsD;
                                break;
                        }

                        foreach (ProductSystemChannelT16Data oPSC in arPSC)
                        {
                            if (oPSC.Unit == ProductSystemUnit)
                            {
                                iUC++;
                            }

                        }

                    }//for (int i = 1; i <= 4; i++)

                }//foreach (CalculatedCornerLuminaireData oCCL in arMultipleCalculatedCornerLuminaires)
            }
            catch (Exception)
            {
            }

            return iUC;

        }//GetCornerLuminairesUnitCount


        /// <summary>
        /// Entfernt die Eckleuchtenkombinationen, die weder Unit 2 noch Unit 3 enthalten
        /// </summary>
        /// <param name="arMultipleCalculatedCornerLuminaires"></param>
        public void RemoveCornerLuminaireUnits(ref List<CalculatedCornerLuminaireData> arMultipleCalculatedCornerLuminaires)
        {
            // Walks the candidates in place and removes each one whose legs A to D hold no unit 2
            // and no unit 3 channel. An exception stops the walk and leaves the list filtered only
            // up to the failing candidate.
            try
            {
                int iIndex = 0;
                // The index advances only for kept candidates, because RemoveAt shifts the
                // following candidates down by one.
                while (iIndex < arMultipleCalculatedCornerLuminaires.Count)
                {
                    // Counts restart for every candidate, so the keep or remove decision is made
                    // per candidate, not over the whole list.
                    int iUC1 = 0;
                    int iUC2 = 0;
                    int iUC3 = 0;

                    CalculatedCornerLuminaireData oCCL = arMultipleCalculatedCornerLuminaires[iIndex];
                    for (int i = 1; i <= 4; i++)
                    {
                        List<ProductSystemChannelBaseData> arPSC = null;
                        switch (i)
                        {
                            case 1:
                                arPSC = oCCL.ProductSystemChannelsA;
                                break;
                            case 2:
                                arPSC = oCCL.ProductSystemChannelsB;
                                break;
                            case 3:
                                arPSC = oCCL.ProductSystemChannelsC;
                                break;
                            case 4:
                                arPSC = oCCL.ProductSystemChannelsD;
                                break;
                        }

                        foreach (ProductSystemChannelT16Data oPSC in arPSC)
                        {
                            // Units are matched with == against newly built ProductSystemUnitData
                            // values.
                            if (oPSC.Unit == new ProductSystemUnitData(1))
                            {
                                iUC1 += 1;
                            }

                            if (oPSC.Unit == new ProductSystemUnitData(2))
                            {
                                iUC2 += 1;
                            }

                            if (oPSC.Unit == new ProductSystemUnitData(3))
                            {
                                iUC3 += 1;
                            }

                        }//foreach (ProductSystemChannelT16Data oPSC in arPSC)
                    }

                    // Example: a candidate with only unit 1 channels on all legs is removed, while
                    // a single unit 2 channel on any leg keeps it.
                    if (iUC3 == 0 && iUC2 == 0)
                    {
                        arMultipleCalculatedCornerLuminaires.RemoveAt(iIndex);
                    }
                    else
                    {
                        iIndex++;
                    }
                }//while (iIndex < arMultipleCalculatedCornerLuminaires.Count)
            }
            catch (Exception)
            {
            }

        }//RemoveCornerLuminaireUnits


        /// <summary>
        /// Ermittlung der Eck-Bausteine für die Eingabe-Parameter
        /// </summary>
        /// <param name="nLengthDemandA">Anforderungslänge A</param>
        /// <param name="nLengthDemandB">Anforderungslänge B</param>
        /// <param name="nLengthDemandC">Anforderungslänge C</param>
        /// <param name="eFormType">Form (L, U oder R)</param>
        /// <param name="Optik">Optik-Kennung</param>
        /// <param name="iFrame">Rahmen</param>
        /// <param name="ProductCornerChannelT16">Eckbaustein</param>
        /// <param name="CalculatedCornerLuminaire">Leuchten, die optimiert werden sollen</param>
        public void ExtendSystemLuminaires(double nLengthDemandA, double nLengthDemandB, double nLengthDemandC, eProductCornerFormType eFormType,
            ProductSystemOptikData Optik, Int32 iFrame, ProductCornerChannelT16Data ProductCornerChannelT16, ref CalculatedCornerLuminaireData CalculatedCornerLuminaire)
        {
            // Tries, leg by leg, to lengthen a luminaire by appending one unit-1 system channel
            // from the leg's wattage group. It keeps the first channel, in group order, that still
            // fits the reduced demand; legs where nothing fits are left unchanged. Changes go
            // through the luminaire's leg setters, and the ref parameter itself is not reassigned.
            // Any exception is swallowed, and legs already processed keep their update.
            try 
            {
                // Legs to process: 2 for L, 3 for U, 4 for R. Any other form leaves this at 0, so
                // nothing happens.
                int iLegCount = 0;

                // Gesamtlänge für L, U, R - Korrektur Eckbaustein (x 1 oder 2) und Passmaß (Toleranz durch Planung)
                switch (eFormType)
                {
                    // L: corner 200 and A = 3000 leave 2797.5 for system channels.
                    case eProductCornerFormType.FormTypeL:
                        nLengthDemandA -= (ProductCornerChannelT16.iLength + 2.5);
                        nLengthDemandB -= (ProductCornerChannelT16.iLength + 2.5);
                        iLegCount = 2;
                        break;
                    // U: the middle leg loses two corner lengths plus 5, twice the 2.5 allowance,
                    // so corner 100 and B = 1000 leave 795.
                    case eProductCornerFormType.FormTypeU:
                        nLengthDemandA -= (ProductCornerChannelT16.iLength + 2.5);
                        nLengthDemandB -= (ProductCornerChannelT16.iLength * 2 + 5);
                        nLengthDemandC -= (ProductCornerChannelT16.iLength + 2.5);
                        iLegCount = 3;
                        break;
                    case eProductCornerFormType.FormTypeR:
                        // R: both demands lose two corner lengths plus 5.
                        nLengthDemandA -= (ProductCornerChannelT16.iLength * 2 + 5);
                        nLengthDemandB -= (ProductCornerChannelT16.iLength * 2 + 5);
                        iLegCount = 4;
                        break;
                }

                for (int iLeg = 0; iLeg < iLegCount; iLeg++)
                {
                    // Per leg: the demand to meet, the leg's current channels, and a working list
                    // on which extensions are tried.
                    double nLengthDemand = 0;
                    List<ProductSystemChannelBaseData> arPSC = null;
                    List<ProductSystemChannelBaseData> arPSC_M = new List<ProductSystemChannelBaseData>();

                    switch (eFormType)
                    {
                        case eProductCornerFormType.FormTypeL:

                            switch (iLeg)
                            {
                                case 0:
                                    nLengthDemand = nLengthDemandA;
                                    arPSC = CalculatedCornerLuminaire.ProductSystemChannelsA;
                                    break;
                                case 1:
                                    nLengthDemand = nLengthDemandB;
                                    arPSC = CalculatedCornerLuminaire.ProductSystemChannelsB;
                                    break;
                            }
                            break;

                        case eProductCornerFormType.FormTypeU:

                            switch (iLeg)
                            {
                                case 0:
                                    nLengthDemand = nLengthDemandA;
                                    arPSC = CalculatedCornerLuminaire.ProductSystemChannelsA;
                                    break;
                                case 1:
                                    nLengthDemand = nLengthDemandB;
                                    arPSC = CalculatedCornerLuminaire.ProductSystemChannelsB;
                                    break;
                                case 2:
                                    nLengthDemand = nLengthDemandC;
                                    arPSC = CalculatedCornerLuminaire.ProductSystemChannelsC;
                                    break;
                            }
                            break;

                        case eProductCornerFormType.FormTypeR:

                            switch (iLeg)
                            {
                                case 0:
                                    nLengthDemand = nLengthDemandA;
                                    arPSC = CalculatedCornerLuminaire.ProductSystemChannelsA;
                                    break;
                                case 1:
                                    nLengthDemand = nLengthDemandB;
                                    arPSC = CalculatedCornerLuminaire.ProductSystemChannelsB;
                                    break;
                                // R legs C and D are measured against the reduced A and B demands.
                                case 2:
                                    nLengthDemand = nLengthDemandA;
                                    arPSC = CalculatedCornerLuminaire.ProductSystemChannelsC;
                                    break;
                                case 3:
                                    nLengthDemand = nLengthDemandB;
                                    arPSC = CalculatedCornerLuminaire.ProductSystemChannelsD;
                                    break;
                            }

                            break;
                    }

                    // Trial additions and removals happen on arPSC_M, not on the leg's own list,
                    // until one fits. The foreach casts each element to
                    // ProductSystemChannelT16Data.
                    foreach (ProductSystemChannelT16Data oPSC in arPSC)
                    {
                        arPSC_M.Add(oPSC);
                    }

                    // Unit 3 entfernen, wenn danach noch Baustein folgt
                    if (arPSC.Count > 1)
                    {
                        // A trailing unit 3 channel with iLB of 0 is replaced by a second copy of
                        // the channel before it, keeping the count: [X, Y, unit 3] becomes [X, Y,
                        // Y]. This replacement only reaches the luminaire if an extension below
                        // also fits.
                        ProductSystemChannelT16Data oPSC = arPSC[arPSC.Count - 1] as ProductSystemChannelT16Data;
                        if (oPSC.Unit == new ProductSystemUnitData(3) && oPSC.iLB == 0)
                        {
                            arPSC_M.RemoveAt(arPSC_M.Count - 1);
                            arPSC_M.Add(arPSC_M[arPSC_M.Count - 1]);
                        }
                    }

                    // Selects the wattage group; -1 means the leg's wattage is in neither group.
                    int iWattageIndex = -1;
                    // Each group lists its wattages in the order extensions are tried: 35, 28, 21,
                    // 14 and 49, 54, 39, 24. Because the first fitting entry wins, this order sets
                    // the preference.
                    int[][] iWattageIndices = new int[][] 
                                    {
                                        new int[] { 35, 28, 21, 14 },
                                        new int[] { 49, 54, 39, 24 }
                                    };

                    // The group comes from the leg's first channel, or from the corner channel's
                    // wattage when the leg is empty.
                    int iWattage = 0;
                    if (arPSC_M.Count > 0)
                    {
                        ProductSystemChannelT16Data oPSC = arPSC_M[0] as ProductSystemChannelT16Data;
                        iWattage = oPSC.iWattage;
                    }
                    else
                    {
                        iWattage = ProductCornerChannelT16.iWattage;
                    }


                    // Finds the group that contains iWattage. Setting i and j past their ends and
                    // then breaking leaves both loops at the first match.
                    for (int i = 0; i < iWattageIndices.GetLength(0); i++)
                    {
                        for (int j = 0; j < iWattageIndices[i].GetLength(0); j++)
                        {
                            if (iWattage == (int)iWattageIndices[i].GetValue(j))
                            {
                                iWattageIndex = i;
                                i = iWattageIndices.GetLength(0);
                                j = iWattageIndices[1].GetLength(0);
                                break;
                            }
                        }
                    }


                    // Weitere Systembausteine hinzufügen
                    bool shouldBreak = false;

                    // Legs whose wattage is in neither group are not extended.
                    if (iWattageIndex != -1)
                    {
                        for (int i = 0; i < iWattageIndices[iWattageIndex].GetLength(0); i++)
                        {
                            int iWattageMax = (int)iWattageIndices[iWattageIndex].GetValue(i);

                            // Fetches unit 1 system channels for this optic, wattage and frame;
                            // only the first returned channel is tried.
                            List<ProductSystemChannelT16Data> arPSCEx =
                                this.ProductRoot.GetProductSystemChannelsEx(new ProductSystemUnitData(1), Optik, iWattageMax, iFrame, 0);

                            if (arPSCEx != null && arPSCEx.Count > 0)
                            {
                               arPSC_M.Add(arPSCEx[0]);
                                // The leg is measured with the trial channel appended and must not
                                // exceed its reduced demand. Example: if adding a 35 channel
                                // overshoots but adding a 28 channel fits, the 28 channel is kept.
                                double dLengthReal = SystemLuminaireCalculationData.CalculateSystemLengthReal(arPSC_M);
                                if (dLengthReal <= nLengthDemand)
                                {
                                    arPSC = arPSC_M;
                                    shouldBreak = true;
                                    break;
                                }
                                else
                                {
                                    // Too long, so the trial channel is taken back off before the
                                    // next wattage is tried.
                                    arPSC_M.RemoveAt(arPSC_M.Count - 1);
                                }
                            }
                        }

                        // The extended list is written to the matching leg only when an extension
                        // fit.
                        if (shouldBreak)
                        {
                            switch (eFormType)
                            {
                                case eProductCornerFormType.FormTypeL:

                                    switch (iLeg)
                                    {
                                        case 0:

                                            CalculatedCornerLuminaire.SetProductSystemChannelsA(arPSC);
                                            break;
                                        case 1:

                                            CalculatedCornerLuminaire.SetProductSystemChannelsB(arPSC);
                                            break;

                                    }
                                    break;

                                case eProductCornerFormType.FormTypeU:

                                    switch (iLeg)
                                    {
                                        case 0:

                                            CalculatedCornerLuminaire.SetProductSystemChannelsA(arPSC);
                                            break;
                                        case 1:

                                            CalculatedCornerLuminaire.SetProductSystemChannelsB(arPSC);
                                            break;
                                        case 2:

                                            CalculatedCornerLuminaire.SetProductSystemChannelsC(arPSC);
                                            break;
                                    }
                                    break;

                                // For R each leg is written separately, so after extension legs C
                                // and D can differ from A and B.
                                case eProductCornerFormType.FormTypeR:

                                    switch (iLeg)
                                    {
                                        case 0:

                                            CalculatedCornerLuminaire.SetProductSystemChannelsA(arPSC);
                                            break;
                                        case 1:

                                            CalculatedCornerLuminaire.SetProductSystemChannelsB(arPSC);
                                            break;
                                        case 2:

                                            CalculatedCornerLuminaire.SetProductSystemChannelsC(arPSC);
                                            break;
                                        case 3:

                                            CalculatedCornerLuminaire.SetProductSystemChannelsD(arPSC);
                                            break;
                                    }
                                    break;
                            }

                        }//if (shouldBreak)
                    }//if (iWattageIndex != -1)


                }//for (int iLeg = 0; iLeg < iLegCount; iLeg++)

            }
            catch (Exception)
            {
            }

        }//ExtendSystemLuminaires


        /// <summary>
        /// Prüft die Eckleuchtenkombinationen
        /// </summary>
        /// <param name="eFormType"></param>
        /// <param name="CalculatedCornerLuminaire"></param>
        public void ValidateCalculatedCornerLuminaire(eProductCornerFormType eFormType, ref CalculatedCornerLuminaireData CalculatedCornerLuminaire)
        {
            // Strips channels matching the two minimum wattage constants from the legs that were
            // reduced by two corner lengths: leg B for U, and all four legs for R. It then sets
            // the reference to null if any leg the form needs is empty. L legs are only checked,
            // not filtered. Any exception is swallowed: a null input stays null, and a failure
            // mid-filter leaves the luminaire partly filtered.
            try
            {
                switch (eFormType)
                {
                    case eProductCornerFormType.FormTypeL:


                        // Optimiert wird für eFormType_L nicht
                        if (CalculatedCornerLuminaire.ProductSystemChannelsA.Count == 0 || CalculatedCornerLuminaire.ProductSystemChannelsB.Count == 0)
                        {
                            CalculatedCornerLuminaire = null;
                        }
                        break;

                    case eProductCornerFormType.FormTypeU:

                        // ungültige Kombinationen entfernen
                        if (CalculatedCornerLuminaire != null) 
                        {
                            // The index advances only when a channel stays, because RemoveAt
                            // shifts the next channel into slot i. A channel that is not a
                            // ProductSystemChannelT16Data makes the as-cast null and ends
                            // validation through the swallowed exception.
                            for (int i = 0; i < CalculatedCornerLuminaire.ProductSystemChannelsB.Count; )
                            {
                                if ((CalculatedCornerLuminaire.ProductSystemChannelsB[i] as ProductSystemChannelT16Data).iWattage == SL2ConfConst.iCornerLuminaireMinWattage14 ||
                                    (CalculatedCornerLuminaire.ProductSystemChannelsB[i] as ProductSystemChannelT16Data).iWattage == SL2ConfConst.iCornerLuminaireMinWattage24)
                                {
                                    CalculatedCornerLuminaire.ProductSystemChannelsB.RemoveAt(i);
                                }
                                else
                                {
                                    i++;
                                }
                            }

                        }

                        // ungültige Eck-Leuchte verwerfen
                        if (CalculatedCornerLuminaire.ProductSystemChannelsA.Count == 0 || CalculatedCornerLuminaire.ProductSystemChannelsB.Count == 0
                            || CalculatedCornerLuminaire.ProductSystemChannelsC.Count == 0)
                        {
                            CalculatedCornerLuminaire = null;
                        }

                        break;

                    case eProductCornerFormType.FormTypeR:
                        // ungültige Kombinationen entfernen
                        if (CalculatedCornerLuminaire != null)
                        {
                            // R applies the same minimum-wattage filter to each of the four legs
                            // in turn.
                            for (int i = 0; i < CalculatedCornerLuminaire.ProductSystemChannelsA.Count; )
                            {
                                if ((CalculatedCornerLuminaire.ProductSystemChannelsA[i] as ProductSystemChannelT16Data).iWattage == SL2ConfConst.iCornerLuminaireMinWattage14 ||
                                    (CalculatedCornerLuminaire.ProductSystemChannelsA[i] as ProductSystemChannelT16Data).iWattage == SL2ConfConst.iCornerLuminaireMinWattage24)
                                {
                                    CalculatedCornerLuminaire.ProductSystemChannelsA.RemoveAt(i);
                                }
                                else
                                {
                                    i++;
                                }
                            }
                        }

                        if (CalculatedCornerLuminaire != null)
                        {
                            for (int i = 0; i < CalculatedCornerLuminaire.ProductSystemChannelsB.Count; )
                            {
                                if ((CalculatedCornerLuminaire.ProductSystemChannelsB[i] as ProductSystemChannelT16Data).iWattage == SL2ConfConst.iCornerLuminaireMinWattage14 ||
                                    (CalculatedCornerLuminaire.ProductSystemChannelsB[i] as ProductSystemChannelT16Data).iWattage == SL2ConfConst.iCornerLuminaireMinWattage24)
                                {
                                    CalculatedCornerLuminaire.ProductSystemChannelsB.RemoveAt(i);
                                }
                                else
                                {
                                    i++;
                                }
                            }
                        }

                        if (CalculatedCornerLuminaire != null)
                        {
                            for (int i = 0; i < CalculatedCornerLuminaire.ProductSystemChannelsC.Count; )
                            {
                                if ((CalculatedCornerLuminaire.ProductSystemChannelsC[i] as ProductSystemChannelT16Data).iWattage == SL2ConfConst.iCornerLuminaireMinWattage14 ||
                                    (CalculatedCornerLuminaire.ProductSystemChannelsC[i] as ProductSystemChannelT16Data).iWattage == SL2ConfConst.iCornerLuminaireMinWattage24)
                                {
                                    CalculatedCornerLuminaire.ProductSystemChannelsC.RemoveAt(i);
                                }
                                else
                                {
                                    i++;
                                }
                            }
                        }

                        if (CalculatedCornerLuminaire != null)
                        {
                            for (int i = 0; i < CalculatedCornerLuminaire.ProductSystemChannelsD.Count; )
                            {
                                if ((CalculatedCornerLuminaire.ProductSystemChannelsD[i] as ProductSystemChannelT16Data).iWattage == SL2ConfConst.iCornerLuminaireMinWattage14 ||
                                    (CalculatedCornerLuminaire.ProductSystemChannelsD[i] as ProductSystemChannelT16Data).iWattage == SL2ConfConst.iCornerLuminaireMinWattage24)
                                {
                                    CalculatedCornerLuminaire.ProductSystemChannelsD.RemoveAt(i);
                                }
                                else
                                {
                                    i++;
                                }
                            }
                        }

                        // ungültige Eck-Leuchte verwerfen
                        if (CalculatedCornerLuminaire.ProductSystemChannelsA.Count == 0 || CalculatedCornerLuminaire.ProductSystemChannelsB.Count == 0
                            || CalculatedCornerLuminaire.ProductSystemChannelsC.Count == 0 || CalculatedCornerLuminaire.ProductSystemChannelsD.Count == 0)
                        {
                            // An R luminaire survives only if all four legs still hold a channel.
                            CalculatedCornerLuminaire = null;
                        }
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Static members
        /// <summary>
        /// Built length of leg A: the corner length plus the sum of leg A's channel lengths, plus
        /// 2.5 for L and U; R adds two corner lengths and no allowance. These terms are the ones
        /// the first CalculateSingleCornerChannels overload subtracts from the demand. Example for
        /// L: corner 200 and channels of 1000 and 500 give 1702.5. Unknown form types give 0.
        /// </summary>
        public static double CalculateLegALengthReal(eProductCornerFormType eFormType, CalculatedCornerLuminaireData CalculatedCornerLuminaire)
        {
            double dLengthReal = 0;

            try
            {
                if (eFormType == eProductCornerFormType.FormTypeL)
                {
                    dLengthReal += CalculatedCornerLuminaire.ProductCornerChannel.iLength;
                    foreach (ProductSystemChannelBaseData PSC in CalculatedCornerLuminaire.ProductSystemChannelsA)
                    {
                        dLengthReal += PSC.iLength;
                    }
                    dLengthReal += 2.5;
                }
                else if (eFormType == eProductCornerFormType.FormTypeU)
                {
                    dLengthReal += CalculatedCornerLuminaire.ProductCornerChannel.iLength;
                    foreach (ProductSystemChannelBaseData PSC in CalculatedCornerLuminaire.ProductSystemChannelsA)
                    {
                        dLengthReal += PSC.iLength;
                    }
                    dLengthReal += 2.5;
                }
                else if (eFormType == eProductCornerFormType.FormTypeR)
                {
                    dLengthReal += CalculatedCornerLuminaire.ProductCornerChannel.iLength * 2;
                    foreach (ProductSystemChannelBaseData PSC in CalculatedCornerLuminaire.ProductSystemChannelsA)
                    {
                        dLengthReal += PSC.iLength;
                    }
                }
            }
            catch (Exception e)
            {
                // Rethrows, so unlike the instance methods, a null luminaire or leg reaches the
                // caller as an exception.
                throw e;
            }

            return dLengthReal;
        }


        /// <summary>
        /// Leg B: L adds one corner length and 2.5, while U and R add two corner lengths and no
        /// allowance. Example for U: corner 200 and channels summing 1800 give 2200.
        /// </summary>
        public static double CalculateLegBLengthReal(eProductCornerFormType eFormType, CalculatedCornerLuminaireData CalculatedCornerLuminaire)
        {
            double dLengthReal = 0;

            try
            {
                if (eFormType == eProductCornerFormType.FormTypeL)
                {
                    dLengthReal += CalculatedCornerLuminaire.ProductCornerChannel.iLength;
                    foreach (ProductSystemChannelBaseData PSC in CalculatedCornerLuminaire.ProductSystemChannelsB)
                    {
                        dLengthReal += PSC.iLength;
                    }
                    dLengthReal += 2.5;
                }
                else if (eFormType == eProductCornerFormType.FormTypeU)
                {
                    dLengthReal += CalculatedCornerLuminaire.ProductCornerChannel.iLength * 2;
                    foreach (ProductSystemChannelBaseData PSC in CalculatedCornerLuminaire.ProductSystemChannelsB)
                    {
                        dLengthReal += PSC.iLength;
                    }
                }
                else if (eFormType == eProductCornerFormType.FormTypeR)
                {
                    dLengthReal += CalculatedCornerLuminaire.ProductCornerChannel.iLength * 2;
                    foreach (ProductSystemChannelBaseData PSC in CalculatedCornerLuminaire.ProductSystemChannelsB)
                    {
                        dLengthReal += PSC.iLength;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return dLengthReal;
        }


        /// <summary>
        /// Leg C is only measured for U, in the same way as leg A: one corner length, the channel
        /// lengths and 2.5. L and R give 0, so leg C's channels on an R luminaire are not counted
        /// here.
        /// </summary>
        public static double CalculateLegCLengthReal(eProductCornerFormType eFormType, CalculatedCornerLuminaireData CalculatedCornerLuminaire)
        {
            double dLengthReal = 0;

            try
            {
                if (eFormType == eProductCornerFormType.FormTypeL)
                {
                    dLengthReal = 0;

                }
                else if (eFormType == eProductCornerFormType.FormTypeU)
                {
                    dLengthReal += CalculatedCornerLuminaire.ProductCornerChannel.iLength;
                    foreach (ProductSystemChannelBaseData PSC in CalculatedCornerLuminaire.ProductSystemChannelsC)
                    {
                        dLengthReal += PSC.iLength;
                    }
                    dLengthReal += 2.5;
                }
                else if (eFormType == eProductCornerFormType.FormTypeR)
                {
                    dLengthReal = 0;
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return dLengthReal;
        }
        #endregion 


        #region Private members
        /// <summary>
        /// Catalogue root set by the constructor. Every instance calculation looks up corner or
        /// system channels through it or hands it to SystemLuminaireCalculationData; the static
        /// leg-length methods do not use it.
        /// </summary>
        private ProductRootData ProductRoot;
        #endregion
    }
}
