/*
 * Works out which product system channels fill a luminaire's demanded length, using channel lists
 * fetched from the ProductRoot given to the constructor. In the T16 path,
 * CalculateMultipleLuminaireChannels calls CalculateSingleLuminaireChannels once per wattage, and
 * each call fills the length with units 3, 2 and 1 through AddProductSystemChannel.
 * OptimizeChannelResults then narrows those candidate lists, and ExtendChannelResults tops each
 * one up with a unit 1 channel while the measured length stays within demand. The LED path,
 * CalculateSystemLuminaireChannels, walks one ordered channel list, repeating each channel while
 * it fits and refilling with the remaining channels when no iLB 0 channel was placed. The static
 * CalculateSystemLengthReal overloads measure a selection as the sum of channel lengths plus 5
 * when it is not empty, and the public T16 methods discard exceptions, so a failure there returns
 * whatever had been built so far.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Draviza.SL2Conf.Data;
using Draviza.SL2Conf.Product;
using SL2Conf.Product;

namespace Draviza.SL2Conf.Calculation
{
  /// <summary>
  /// Holds no state but the product root; every calculation keeps its working lists local and reads
  /// channel data only through that root.
  /// </summary>
  public class SystemLuminaireCalculationData
  {
    /// <summary>
    /// Source of all channel lists; assigned only in the constructor and only read afterwards.
    /// </summary>
    private ProductRootData ProductRoot;

    #region Konstruktors
    /// <summary>Konstruktors</summary>
    /// <param name="ProductRoot"></param>
    public SystemLuminaireCalculationData(ProductRootData ProductRoot)
      : base()
    {
      this.ProductRoot = ProductRoot;
    }
    #endregion

    #region Metoden
    /// <summary>Berekenen van (oude) channels voor leuchtenbereich ohne Optik</summary>
    /// <param name="nLengthDemand"></param>
    /// <param name="Optik"></param>
    /// <param name="iFrame"></param>
    /// <param name="iWattage"></param>
    /// <returns></returns>
    public List<ProductSystemChannelT16Data> CalculateSingleLuminaireChannels(double nLengthDemand, ProductSystemOptikData Optik, Int32 iFrame, Int32 iWattage)
    {
      // Created before the try so that a failure part way still returns the channels already added
      // instead of null.
      List<ProductSystemChannelT16Data> arProductSystemChannels = new List<ProductSystemChannelT16Data>();
      try
      {
        // Get channels
        List<ProductSystemChannelT16Data> arProductSystemChannelsUnit1 = this.ProductRoot.GetProductSystemChannelsEx(new ProductSystemUnitData(1), Optik, iWattage, iFrame, 1);
        // Six lookups: units 1 to 3, each with last argument 1 for the LB lists and 0 for the NoLB
        // lists; AddProductSystemChannel uses a unit's list only when it holds exactly one
        // channel.
        List<ProductSystemChannelT16Data> arProductSystemChannelsUnit2 = this.ProductRoot.GetProductSystemChannelsEx(new ProductSystemUnitData(2), Optik, iWattage, iFrame, 1);
        List<ProductSystemChannelT16Data> arProductSystemChannelsUnit3 = this.ProductRoot.GetProductSystemChannelsEx(new ProductSystemUnitData(3), Optik, iWattage, iFrame, 1);
        List<ProductSystemChannelT16Data> arProductSystemChannelsNoLBUnit1 = this.ProductRoot.GetProductSystemChannelsEx(new ProductSystemUnitData(1), Optik, iWattage, iFrame, 0);
        List<ProductSystemChannelT16Data> arProductSystemChannelsNoLBUnit2 = this.ProductRoot.GetProductSystemChannelsEx(new ProductSystemUnitData(2), Optik, iWattage, iFrame, 0);
        List<ProductSystemChannelT16Data> arProductSystemChannelsNoLBUnit3 = this.ProductRoot.GetProductSystemChannelsEx(new ProductSystemUnitData(3), Optik, iWattage, iFrame, 0);
        // Add LB Channels
        AddProductSystemChannel(ref nLengthDemand, ref arProductSystemChannels, arProductSystemChannelsUnit1, arProductSystemChannelsUnit2, arProductSystemChannelsUnit3);
        // nLengthDemand is passed by ref, so this NoLB fill only covers what the LB fill left,
        // e.g. demand 3500 with LB lengths 1500, 1200 and 300 takes two 1500s and one 300 and
        // leaves 200 here.
        AddProductSystemChannel(ref nLengthDemand, ref arProductSystemChannels, arProductSystemChannelsNoLBUnit1, arProductSystemChannelsNoLBUnit2, arProductSystemChannelsNoLBUnit3);
        // Control if there is at least one NoLB-Channel
        if (arProductSystemChannels.Count > 1)
        {
          ProductSystemChannelT16Data NoLBChannel = arProductSystemChannels[arProductSystemChannels.Count - 1];
          // The last element is still iLB 1 when the NoLB fill added nothing; it is then dropped
          // and its length returned to the demand, so with 200 left and a 300 LB channel removed
          // the NoLB units get 500 to fill.
          if (NoLBChannel.iLB == 1)
          { // Recalculation
            arProductSystemChannels.RemoveAt(arProductSystemChannels.Count - 1);
            nLengthDemand += NoLBChannel.iLength;
            AddProductSystemChannel(ref nLengthDemand, ref arProductSystemChannels, arProductSystemChannelsNoLBUnit1, arProductSystemChannelsNoLBUnit2, arProductSystemChannelsNoLBUnit3);
          }
        }
        // Runs after the block above, so a list cut from two channels to one LB channel, with
        // still no NoLB fit, is reduced once more here, and a lone LB channel likewise gives its
        // length back to the NoLB units.
        if (arProductSystemChannels.Count == 1)
        {
          ProductSystemChannelT16Data NoLBChannel = arProductSystemChannels[0];
          if (NoLBChannel.iLB == 1)
          { // Recalculation
            arProductSystemChannels.RemoveAt(0);
            nLengthDemand += NoLBChannel.iLength;
            AddProductSystemChannel(ref nLengthDemand, ref arProductSystemChannels, arProductSystemChannelsNoLBUnit1, arProductSystemChannelsNoLBUnit2, arProductSystemChannelsNoLBUnit3);
          }
        }
      }
      catch (Exception) { }
      return arProductSystemChannels;
    }

    /// <summary>Berekenen von (oude) channels für leuchtenbereich ohne Optik</summary>
    /// <param name="nLengthDemand"></param>
    /// <param name="iFrame"></param>
    /// <param name="arWattages"></param>
    /// <returns></returns>
    public List<List<ProductSystemChannelT16Data>> CalculateMultipleLuminaireChannels(double nLengthDemand, ProductSystemOptikData Optik, Int32 iFrame, Int32[] arWattages)
    {
      List<List<ProductSystemChannelT16Data>> arMultipleResultProductSystemChannels = new List<List<ProductSystemChannelT16Data>>();
      try
      {
        // Every wattage starts from the same nLengthDemand, because
        // CalculateSingleLuminaireChannels takes it by value and reduces only its own copy.
        foreach (Int32 iWattage in arWattages)
        {
          List<ProductSystemChannelT16Data> arTempResultProductSystemChannel;
          arTempResultProductSystemChannel = this.CalculateSingleLuminaireChannels(nLengthDemand, Optik, iFrame, iWattage);
          // CalculateSingleLuminaireChannels always returns a list, so this never skips, and empty
          // candidates are passed on to OptimizeChannelResults as well.
          if (arTempResultProductSystemChannel != null)
          {
            arMultipleResultProductSystemChannels.Add(arTempResultProductSystemChannel);
          }
        }

        // Optimize results
        OptimizeChannelResults(ref arMultipleResultProductSystemChannels);
        // Extend Channels (check channel bis zum ende bedient sind)
        ExtendChannelResults(ref arMultipleResultProductSystemChannels, nLengthDemand, Optik, iFrame);
      }
      catch (Exception) { }
      // Holds the candidates left by OptimizeChannelResults, after ExtendChannelResults has
      // lengthened them in place; extension only sees candidates that survived optimization.
      return arMultipleResultProductSystemChannels;
    }

    /// <summary>Berekenen von (new) channels für leuchtenbereich ohne Optik</summary>
    /// <param name="nLengthDemand"></param>
    /// <param name="Optik"></param>
    /// <param name="iFrame"></param>
    /// <returns></returns>
    public ReadOnlyCollection<ProductSystemChannelBaseData> CalculateSystemLuminaireChannels(double lengthDemand, ProductSystemOptikData optik, int frame,
      ProductLightColorTypeData selectedLightColor, bool isCornerLuminaire = false)
    {
      // The frame is reduced to a flag: only a frame value of 1 is passed as true.
      ReadOnlyCollection<ProductSystemChannelLedData> productSystemLDchannels = this.ProductRoot.GetProductSystemChannels(optik, frame == 1, selectedLightColor);
      // Working copy from which LB channels can be removed below without changing the collection
      // returned by the root.
      var productSystemLDChannelsWorking = new List<ProductSystemChannelLedData>(productSystemLDchannels);
      var achievedLength = 0d;
      var index = 0;
      bool notReachedEnd = true;

      var productSystemChannelsResult = new List<ProductSystemChannelBaseData>();
      var analyzeChilds = true;
      // The outer loop repeats only when a fill ends without any iLB 0 channel; each repeat keeps
      // the channels already placed and continues with the LB channels gone from the working list.
      while (analyzeChilds)
      {
        analyzeChilds = false;

        // Greedy fill: the channel at index is added again while it still fits, and index advances
        // only when it does not, so the working list's order sets priority. Demand 1000 with
        // lengths 400, 300 and 100 gives 400, 400, 100, 100.
        while (notReachedEnd && index < productSystemLDChannelsWorking.Count)
        {
          if (achievedLength + productSystemLDChannelsWorking[index].iLength <= lengthDemand)
          {
            productSystemChannelsResult.Add(productSystemLDChannelsWorking[index]);
            achievedLength += productSystemLDChannelsWorking[index].iLength;
          }
          else
          {
            index++;
          }

          // Sets the stop flag once index passes the last channel, which ends this inner loop for
          // the current pass.
          if (index > productSystemLDChannelsWorking.Count - 1)
          {
            notReachedEnd = false;
          }
        }

        bool existsWithoutLB = false;
        foreach (var channel in productSystemChannelsResult)
        {
          if (channel.iLB == 0)
          {
            existsWithoutLB = true;
            break;
          }
        }

        // With no iLB 0 channel placed, the last channel is given back: 400, 400, 100, 100 becomes
        // 400, 400, 100 with 900 achieved, and the next pass may only add channels whose iLB is
        // not 1. This repeats, dropping one channel each time, until an iLB 0 channel is in the
        // result or the result is empty.
        if (!existsWithoutLB && productSystemChannelsResult.Count > 0)
        {
          achievedLength -= productSystemChannelsResult[productSystemChannelsResult.Count - 1].iLength;
          productSystemChannelsResult.RemoveAt(productSystemChannelsResult.Count - 1);

          var channelsWithLB = new List<ProductSystemChannelLedData>();
          foreach (var channel in productSystemLDChannelsWorking)
          {
            if (channel.iLB == 1)
            {
              channelsWithLB.Add(channel);
            }
          }

          foreach (var channel in channelsWithLB)
          {
            productSystemLDChannelsWorking.Remove(channel);
          }

          // Resetting index and the end flag restarts the scan from the first remaining channel.
          notReachedEnd = true;
          analyzeChilds = true;
          index = 0;
        }
      }

      // For other luminaires a result without any iLB 1 channel is cleared, so callers get a
      // selection with at least one LB channel or nothing; corner luminaires keep whatever was
      // found.
      if (!isCornerLuminaire)
      {
      var existsWithLB = false;
      foreach (var channel in productSystemChannelsResult)
      {
        if (channel.iLB == 1)
        {
          existsWithLB = true;
          break;
        }
      }
      if (!existsWithLB)
      {
        productSystemChannelsResult.Clear();
      }
      }

      // A read-only wrapper over the local list, so callers cannot change the selection through
      // it.
      return productSystemChannelsResult.AsReadOnly();
    }
    #endregion

    #region Private Methoden
    /// <summary>Hinzufügenv von Channels zu der Channel-Liste</summary>
    /// <param name="arProductSystemChannels"></param>
    /// <param name="arProductSystemChannelsUnit1"></param>
    /// <param name="arProductSystemChannelsUnit2"></param>
    /// <param name="arProductSystemChannelsUnit3"></param>
    private void AddProductSystemChannel(ref double nLengthDemand, ref List<ProductSystemChannelT16Data> arProductSystemChannels,
                                         List<ProductSystemChannelT16Data> arProductSystemChannelsUnit1,
                                         List<ProductSystemChannelT16Data> arProductSystemChannelsUnit2,
                                         List<ProductSystemChannelT16Data> arProductSystemChannelsUnit3)
    {
      try
      {
        // Units are tried from 3 down to 1, and each takes as many copies of its single channel as
        // fit into the remaining demand; a unit list with zero or several entries is skipped.
        for (int i = 3; i >= 1; i--)
        {
          switch (i)
          {
            case 3:
              if (arProductSystemChannelsUnit3.Count == 1)
              {
                ProductSystemChannelT16Data ProductSystemChannel = arProductSystemChannelsUnit3[0];
                // The cast applies to nLengthDemand before the integer division, so 3500.7 with a
                // 1500 channel gives 2 copies and leaves 500.7; an iLength of 0 throws here and
                // goes through the catch below.
                int nCount = (int)nLengthDemand / ProductSystemChannel.iLength;
                if (nCount > 0)
                {
                  nLengthDemand = nLengthDemand - (nCount * ProductSystemChannel.iLength);
                  for (int j = 0; j < nCount; j++)
                  {
                    // The same channel object is added nCount times, so the list holds repeated
                    // references.
                    arProductSystemChannels.Add(ProductSystemChannel);
                  }
                }
              }
              break;
            case 2:
              if (arProductSystemChannelsUnit2.Count == 1)
              {
                ProductSystemChannelT16Data ProductSystemChannel = arProductSystemChannelsUnit2[0];
                int nCount = (int)nLengthDemand / ProductSystemChannel.iLength;
                if (nCount > 0)
                {
                  nLengthDemand = nLengthDemand - (nCount * ProductSystemChannel.iLength);
                  for (int j = 0; j < nCount; j++)
                  {
                    arProductSystemChannels.Add(ProductSystemChannel);
                  }
                }
              }
              break;
            case 1:
              if (arProductSystemChannelsUnit1.Count == 1)
              {
                ProductSystemChannelT16Data ProductSystemChannel = arProductSystemChannelsUnit1[0];
                int nCount = (int)nLengthDemand / ProductSystemChannel.iLength;
                if (nCount > 0)
                {
                  nLengthDemand = nLengthDemand - (nCount * ProductSystemChannel.iLength);
                  for (int j = 0; j < nCount; j++)
                  {
                    arProductSystemChannels.Add(ProductSystemChannel);
                  }
                }
              }
              break;
          }
        }
      }
      catch (Exception exc)
      {
        // Rethrown to CalculateSingleLuminaireChannels, whose own catch ends the calculation with
        // the channels added so far; a null unit list ends it the same way.
        throw exc;
      }
    }

    /// <summary>Berechnet wieviele Channels Typ0=LB haben</summary>
    /// <param name="arMultipleResultProductSystemChannels"></param>
    /// <returns></returns>
    private int GetChannelResultsLBCount(List<List<ProductSystemChannelT16Data>> arMultipleResultProductSystemChannels)
    {
      int iLBCount = 0;
      try
      {
        foreach (List<ProductSystemChannelT16Data> arChannels in arMultipleResultProductSystemChannels)
        {
          // Only the first channel of each candidate is inspected, since both branches break; a
          // candidate counts when it starts with an iLB 1 channel, and empty candidates add
          // nothing.
          foreach (ProductSystemChannelT16Data ProductSystemChannel in arChannels)
          {
            if (ProductSystemChannel.iLB == 1)
            {
              iLBCount++;
              break;
            }
            else
            {
              break;
            }
          }
        }
      }
      catch (Exception)
      {
      }
      return iLBCount;
    }

    /// <summary>Entfernen der Channels ohne LB</summary>
    /// <param name="arMultipleResultProductSystemChannels"></param>
    private void ChannelResultsRemoveNoneLBs(ref List<List<ProductSystemChannelT16Data>> arMultipleResultProductSystemChannels)
    {
      int i = 0;
      bool bRemoveChannels = false;
      try
      {
        // Removes candidates whose first channel has iLB 0; i advances only when nothing is
        // removed, since RemoveAt shifts the next candidate into slot i. Empty candidates and
        // those starting with any other iLB value are kept.
        while (i < arMultipleResultProductSystemChannels.Count)
        {
          bRemoveChannels = false;
          List<ProductSystemChannelT16Data> arChannels = arMultipleResultProductSystemChannels[i];
          foreach (ProductSystemChannelT16Data ProductSystemChannel in arChannels)
          {
            if (ProductSystemChannel.iLB == 0)
            {
              bRemoveChannels = true;
              break;
            }
            else
            {
              break;
            }
          }
          if (bRemoveChannels)
          {
            arMultipleResultProductSystemChannels.RemoveAt(i);
          }
          else
          {
            i++;
          }
        }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>Berechenen der Unit Anzahl</summary>
    /// <param name="arMultipleResultProductSystemChannels"></param>
    /// <param name="ProductSystemUnit"></param>
    /// <returns></returns>
    private int GetChannelResultsUnitCount(List<List<ProductSystemChannelT16Data>> arMultipleResultProductSystemChannels, ProductSystemUnitData ProductSystemUnit)
    {
      int iUnitCount = 0;
      try
      {
        foreach (List<ProductSystemChannelT16Data> arChannels in arMultipleResultProductSystemChannels)
        {
          foreach (ProductSystemChannelT16Data ProductSystemChannel in arChannels)
          {
            // Counts matching channels across all candidates rather than candidates, so one
            // candidate with three unit 2 channels adds 3.
            if (ProductSystemChannel.Unit == ProductSystemUnit)
            {
              iUnitCount++;
            }
          }
        }
      }
      catch (Exception)
      {
      }
      return iUnitCount;
    }

    /// <summary>Entfernen der Channels einer Unit </summary>
    /// <param name="arMultipleResultProductSystemChannels"></param>
    /// <param name="ProductSystemUnit"></param>
    private void RemoveChannelResultsUnit(ref List<List<ProductSystemChannelT16Data>> arMultipleResultProductSystemChannels, ProductSystemUnitData ProductSystemUnit)
    {
      int i = 0;
      try
      {
        while (i < arMultipleResultProductSystemChannels.Count)
        {
          List<ProductSystemChannelT16Data> arChannels = arMultipleResultProductSystemChannels[i];
          // Only the first channel decides: empty candidates and those starting with null are
          // kept, while those starting with the given unit are removed without advancing i.
          if (arChannels.Count > 0 && arChannels[0] == null)
          { 
            i++;
          }
          else if (arChannels.Count > 0)
          {
            ProductSystemChannelT16Data ProductSystemChannel = arChannels[0];
            if (ProductSystemChannel.Unit == ProductSystemUnit)
            {
              arMultipleResultProductSystemChannels.RemoveAt(i);
            }
            else
            {
              i++;
            }
          }
          else
          {
            i++;
          }

        }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>Optimieren von den gefundenen Channels</summary>
    /// <param name="arMultipleResultProductSystemChannels"></param>
    private void OptimizeChannelResults(ref List<List<ProductSystemChannelT16Data>> arMultipleResultProductSystemChannels)
    {
      int i = 0;
      double nMinSystemLightRodLength = 0;
      try
      {
        // Suchen von ersten LB
        int iLBCount = this.GetChannelResultsLBCount(arMultipleResultProductSystemChannels);
        if (iLBCount > 0)
        { // Wenn eine LB-Lösung gefunden wurde kann diese verwendet werden - alle Lösungsn ohne LB aussortieren
          this.ChannelResultsRemoveNoneLBs(ref arMultipleResultProductSystemChannels);
        }
        // Prüfen der Anzahl Unit1 Lösungen
        int iUnitCount1 = this.GetChannelResultsUnitCount(arMultipleResultProductSystemChannels, new ProductSystemUnitData(1));
        int iUnitCount2 = this.GetChannelResultsUnitCount(arMultipleResultProductSystemChannels, new ProductSystemUnitData(2));
        int iUnitCount3 = this.GetChannelResultsUnitCount(arMultipleResultProductSystemChannels, new ProductSystemUnitData(3));
        // These counts cover channels in the candidates left after the LB filter; when both unit 1
        // and unit 2 channels occur, candidates that start with unit 1 are dropped.
        if (iUnitCount2 > 0 && iUnitCount1 > 0)
        {
          this.RemoveChannelResultsUnit(ref arMultipleResultProductSystemChannels, new ProductSystemUnitData(1));
        }
        // Optimieren der verbleibenden Lösungen nach LB Länge
        double nLength;
        // nMinSystemLightRodLength starts at 0 and ends up holding the largest CalculateLengthReal
        // among the remaining candidates.
        foreach (List<ProductSystemChannelT16Data> arChannels in arMultipleResultProductSystemChannels)
        {
          nLength = SystemLuminaireBaseData.CalculateLengthReal(arChannels);
          if (nLength > nMinSystemLightRodLength)
          {
            nMinSystemLightRodLength = nLength;
          }
        }
        List<ProductSystemChannelT16Data> arTempResult;
        double nTempResult;
        // Keeps only candidates whose length reaches that largest value, so lengths 3000, 3300 and
        // 3300 leave both 3300 candidates.
        while (i < arMultipleResultProductSystemChannels.Count)
        {
          arTempResult = arMultipleResultProductSystemChannels[i];
          nTempResult = SystemLuminaireBaseData.CalculateLengthReal(arTempResult);
          if (nTempResult < nMinSystemLightRodLength)
          {
            arMultipleResultProductSystemChannels.RemoveAt(i);
          }
          else
          {
            i++;
          }
        }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>Verlängern der Channel (bis Ende bedient sind)</summary>
    /// <param name="arMultipleResultProductSystemChannels"></param>
    /// <param name="nLengthDemand"></param>
    /// <param name="iFrame"></param>
    private void ExtendChannelResults(ref List<List<ProductSystemChannelT16Data>> arMultipleResultProductSystemChannels, double nLengthDemand, ProductSystemOptikData Optik, int iFrame)
    {
      double nLengthReal = 0;
      List<ProductSystemChannelT16Data> arProductSystemChannelsMod;
      try
      {
        // Loop über die gerechneten Lösungen
        for (int i = 0; i < arMultipleResultProductSystemChannels.Count; i++)
        {
          List<ProductSystemChannelT16Data> arTempResultProductSystemChannel = arMultipleResultProductSystemChannels[i];
          // Candidates with one channel or none are left unchanged.
          if (arTempResultProductSystemChannel.Count > 1)
          {
            // Kopie anlegen
            List<ProductSystemChannelT16Data> arProductSystemChannelsWork = new List<ProductSystemChannelT16Data>();
            // The work copy lets trial channels be appended and removed without touching the
            // candidate until a fitting top-up is found.
            foreach (ProductSystemChannelT16Data ProductSystemChannel in arTempResultProductSystemChannel)
            {
              arProductSystemChannelsWork.Add(ProductSystemChannel);
            }
            ProductSystemChannelT16Data LastChannel = arTempResultProductSystemChannel[arTempResultProductSystemChannel.Count - 1];
            // A trailing unit 3 channel with iLB 0 is replaced by a second copy of the channel
            // before it; the candidate takes this change only if a top-up below fits.
            if (LastChannel.Unit == new ProductSystemUnitData(3) && LastChannel.iLB == 0)
            {
              arProductSystemChannelsWork.RemoveAt(arProductSystemChannelsWork.Count - 1);
              arProductSystemChannelsWork.Add(arProductSystemChannelsWork[arProductSystemChannelsWork.Count - 1]);
            }
            // Ermitteln der Leuchtenstreifen mit der geringsten Watt-Anzahl
            int iRodIndex = -1;
            // The row is picked by which one contains the first channel's iWattage, and its values
            // are then tried in the listed order; if neither row contains it, iRodIndex stays -1
            // and the candidate is not extended.
            int[][] arRodWattage = { new int[4] { 35, 28, 21, 14 },
                                   new int[4] { 49, 54, 39, 24 } };
            ProductSystemChannelT16Data CurrentProductSystemChannel = arProductSystemChannelsWork[0];
            for (int j = 0; j < arRodWattage.GetLength(0); j++)
            {
              for (int k = 0; k < arRodWattage[j].GetLength(0); k++)
              {
                if (CurrentProductSystemChannel.iWattage == (int)arRodWattage[j].GetValue(k))
                {
                  iRodIndex = j;
                  // Moving j and k past their bounds together with break leaves both loops after
                  // the first match.
                  j = arRodWattage.GetLength(0);
                  k = arRodWattage[1].GetLength(0); // End loops
                  break;
                }
              }
            }
            // Gefundener Leuchtenstreifen ist in der richtigen Länge
            if (iRodIndex != -1)
            {
              for (int j = 0; j < arRodWattage[iRodIndex].GetLength(0); j++)
              {
                int iCurrentWattage = (int)arRodWattage[iRodIndex].GetValue(j);
                // Each trial fetches unit 1 channels with last argument 0 for that wattage and
                // appends only the first one returned.
                arProductSystemChannelsMod = this.ProductRoot.GetProductSystemChannelsEx(new ProductSystemUnitData(1), Optik, iCurrentWattage, iFrame, 0);
                if (arProductSystemChannelsMod != null && arProductSystemChannelsMod.Count > 0)
                {
                  arProductSystemChannelsWork.Add(arProductSystemChannelsMod[0]);
                  // The measured length includes the extra 5, so with demand 3500 a work list
                  // summing 3400 plus a 100 channel measures 3505, is rejected, and the next
                  // wattage is tried.
                  nLengthReal = SystemLuminaireCalculationData.CalculateSystemLengthReal(arProductSystemChannelsWork);
                  if (nLengthReal <= nLengthDemand)
                  { 
                    // The candidate list is cleared and refilled instead of replaced, so the list
                    // object already held in arMultipleResultProductSystemChannels carries the
                    // result; the first fitting wattage wins.
                    arMultipleResultProductSystemChannels[i].Clear();
                    foreach (ProductSystemChannelT16Data ProductSystemChannel in arProductSystemChannelsWork)
                    { // Sicherheitslenkung (kopie) der neuen/geänderten Lösung
                      arMultipleResultProductSystemChannels[i].Add(ProductSystemChannel);
                    }
                    break;
                  }
                  else
                  {
                    arProductSystemChannelsWork.RemoveAt(arProductSystemChannelsWork.Count - 1);
                  }
                }
              }
            }
          }
        }
      }
      catch (Exception)
      {
      }
    }
    #endregion

    #region Static Methoden
    /// <summary>Berechnen der Länge einer Channel-Auswahl</summary>
    /// <param name="arProductSystemChannels"></param>
    /// <returns></returns>
    public static double CalculateSystemLengthReal(List<ProductSystemChannelBaseData> arProductSystemChannels)
    {
      return CalculateSystemLengthRealInternal(arProductSystemChannels);
    }

    /// <summary>
    /// Sum of iLength over all channels plus 5 for any non-empty selection: 1500, 1500 and 300 give
    /// 3305, and an empty list gives 0.
    /// </summary>
    private static double CalculateSystemLengthRealInternal(IList<ProductSystemChannelBaseData> arProductSystemChannels)
    {
      double nLengthReal = 0;
      try
      {
        foreach (ProductSystemChannelBaseData ProductSystemChannel in arProductSystemChannels)
        {
          nLengthReal += ProductSystemChannel.iLength;
        }
        if (arProductSystemChannels.Count > 0)
        {
          nLengthReal += 5; // Connector i zuschlag
        }
      }
      catch (Exception exc)
      {
        throw exc;
      }
      return nLengthReal;
    }

    public static double CalculateSystemLengthReal(List<ProductSystemChannelT16Data> arProductSystemChannels)
    {
      // A List<ProductSystemChannelT16Data> cannot be passed as a list of the base type, so its
      // items are copied into one before measuring.
      var channelBaseList = new List <ProductSystemChannelBaseData>();
      foreach (ProductSystemChannelT16Data ProductSystemChannel in arProductSystemChannels)
      { 
        channelBaseList.Add(ProductSystemChannel);
      }
      return CalculateSystemLengthRealInternal(channelBaseList);
    }

    public static double CalculateSystemLengthReal(List<ProductSystemChannelLedData> arProductSystemChannels)
    {
      // The same copy for LED channels, so both channel types share one summing routine.
      var channelBaseList = new List <ProductSystemChannelBaseData>();
      foreach (ProductSystemChannelLedData ProductSystemChannel in arProductSystemChannels)
      { 
        channelBaseList.Add(ProductSystemChannel);
      }
      return CalculateSystemLengthRealInternal(channelBaseList);
    }
    #endregion
  }
}
