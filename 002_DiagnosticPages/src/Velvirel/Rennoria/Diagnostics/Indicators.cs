/*
 * Reads one sensor snapshot from the CoreFunctions status API and turns it into display rows and
 * summary numbers. UpdateIndicators clears six private staging lists, refills them group by group
 * (graphics, drives, memory, motherboard, other utilisation, processor, cores, other), and sets
 * the averaged usage and temperature properties. FillBindingLists then copies the staging lists
 * into the public BindingLists that a view binds to. A caller refreshes by calling
 * UpdateIndicators and then FillBindingLists, the same order the constructor uses. Access goes
 * through a single shared instance created by Initialise.
 */
using Velvirel.Rennoria.Properties;
using Velvirel.WinExtras.CORE;
using DiagnosticPages;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using static Velvirel.WinExtras.CORE.CoreFunctions;

namespace Velvirel.Rennoria.Diagnostics
{
    /// <summary>
    /// Holds both staging lists and bound lists, so every refresh works on the same objects instead
    /// of handing new lists to bound controls.
    /// </summary>
    public sealed class Indicators : INotifyPropertyChanged
    {
        /// <summary>
        /// Stays null until Initialise runs, so Instance returns null before then.
        /// </summary>
        private static Indicators instance;

        /// <summary>
        /// Summary values written by UpdateIndicators; each group keeps its previous values when a
        /// refresh finds no positive reading for it.
        /// </summary>
        private int ramUsageDefault;
        private int cpuTempDefault;
        private int gpuTempDefault;
        private int driveTempDefault;
        private int cpuUsageDefault;
        private int gpuTempMin;
        private int gpuTempMax;
        private int driveTempMin;
        private int driveTempMax;
        private int cpuTempMin;
        private int cpuTempMax;
        private int mbdTempDefault;
        private int mbdTempMin;
        private int mbdTempMax;

        /// <summary>
        /// Staging lists rebuilt on each UpdateIndicators call; they are readonly so
        /// FillBindingLists always reads the same instances.
        /// </summary>
        readonly List<Models.Clocks> tClocks;
        readonly List<Models.Fan> tFans;
        readonly List<Models.Power> tPowers;
        readonly List<Models.Temperatures> tTemps;
        readonly List<Models.DevUtilization> tUtilization;
        readonly List<Models.Volts> tVolts;

        /// <summary>
        /// The summary properties are plain fields with no change notification, so a view must read
        /// them again after a refresh to see new values.
        /// </summary>
        public int RamUsage { get => ramUsageDefault; set => ramUsageDefault = value; }
        public int CpuUsage { get => cpuUsageDefault; set => cpuUsageDefault = value; }


        public int CpuTempDefault { get => cpuTempDefault; set => cpuTempDefault = value; }
        public int CpuTempMin { get => cpuTempMin; set => cpuTempMin = value; }
        public int CpuTempMax { get => cpuTempMax; set => cpuTempMax = value; }

        public int GpuTempDefault { get => gpuTempDefault; set => gpuTempDefault = value; }
        public int GpuTempMin { get => gpuTempMin; set => gpuTempMin = value; }
        public int GpuTempMax { get => gpuTempMax; set => gpuTempMax = value; }

        public int DriveTempDefault { get => driveTempDefault; set => driveTempDefault = value; }
        public int DriveTempMin { get => driveTempMin; set => driveTempMin = value; }
        public int DriveTempMax { get => driveTempMax; set => driveTempMax = value; }

        public int MbdTempDefault { get => mbdTempDefault; set => mbdTempDefault = value; }
        public int MbdTempMin { get => mbdTempMin; set => mbdTempMin = value; }
        public int MbdTempMax { get => mbdTempMax; set => mbdTempMax = value; }


        /// <summary>
        /// Starts as an empty list so FillBindingLists can compare counts and add rows even before
        /// any setter runs.
        /// </summary>
        private BindingList<Models.Temperatures> tempBindingList = new BindingList<Models.Temperatures>();
        public BindingList<Models.Temperatures> TempList
        {
            get => tempBindingList;
            set
            {
                // Assigning the instance already held returns early and raises no PropertyChanged
                // event.
                if (tempBindingList == value)
                {
                    return;
                }

                // A different list replaces the field and raises PropertyChanged with the property
                // name, so bound controls can rebind to the new object.
                if (tempBindingList == null || !tempBindingList.Equals(value))
                {
                    tempBindingList = value;

                    this.OnPropertyChanged("TempList");
                }
            }
        }

        private BindingList<Models.DevUtilization> utilizationBindingList = new BindingList<Models.DevUtilization>();
        /// <summary>
        /// Same replace-and-notify rule as TempList, applied to the utilisation rows.
        /// </summary>
        public BindingList<Models.DevUtilization> UtilizationList
        {
            get => utilizationBindingList;
            set
            {
                if (utilizationBindingList == value)
                {
                    return;
                }

                if (utilizationBindingList == null || !utilizationBindingList.Equals(value))
                {
                    utilizationBindingList = value;

                    this.OnPropertyChanged("UtilizationList");
                }
            }
        }

        private BindingList<Models.Power> powerBindingList = new BindingList<Models.Power>();
        /// <summary>
        /// Same replace-and-notify rule as TempList, applied to the power rows.
        /// </summary>
        public BindingList<Models.Power> PowerList
        {
            get => powerBindingList;
            set
            {
                if (powerBindingList == value)
                {
                    return;
                }

                if (powerBindingList == null || !powerBindingList.Equals(value))
                {
                    powerBindingList = value;

                    this.OnPropertyChanged("PowerList");
                }
            }
        }

        private BindingList<Models.Clocks> clocksBindingList = new BindingList<Models.Clocks>();
        /// <summary>
        /// Same replace-and-notify rule as TempList, applied to the clock rows.
        /// </summary>
        public BindingList<Models.Clocks> ClockSpeedList
        {
            get => clocksBindingList;
            set
            {
                if (clocksBindingList == value)
                {
                    return;
                }

                if (clocksBindingList == null || !clocksBindingList.Equals(value))
                {
                    clocksBindingList = value;

                    this.OnPropertyChanged("ClockSpeedList");
                }
            }
        }

        private BindingList<Models.Volts> voltsBindingList = new BindingList<Models.Volts>();
        /// <summary>
        /// Same replace-and-notify rule as TempList, applied to the voltage rows.
        /// </summary>
        public BindingList<Models.Volts> VoltageList
        {
            get => voltsBindingList;
            set
            {
                if (voltsBindingList == value)
                {
                    return;
                }

                if (voltsBindingList == null || !voltsBindingList.Equals(value))
                {
                    voltsBindingList = value;

                    this.OnPropertyChanged("VoltageList");
                }
            }
        }

        private BindingList<Models.Fan> fansBindingList = new BindingList<Models.Fan>();
        /// <summary>
        /// Same replace-and-notify rule as TempList, applied to the fan rows.
        /// </summary>
        public BindingList<Models.Fan> FanSpeedList
        {
            get => fansBindingList;
            set
            {
                if (fansBindingList == value)
                {
                    return;
                }

                if (fansBindingList == null || !fansBindingList.Equals(value))
                {
                    fansBindingList = value;

                    this.OnPropertyChanged("FanSpeedList");
                }
            }
        }

        /// <summary>
        /// Returns only what Initialise created; reading it first gives null.
        /// </summary>
        public static Indicators Instance => instance;

        /// <summary>
        /// Private, so instances come only from Initialise.
        /// </summary>
        private Indicators()
        {
            tClocks = new List<Models.Clocks>();
            tFans = new List<Models.Fan>();
            tPowers = new List<Models.Power>();
            tTemps = new List<Models.Temperatures>();
            tUtilization = new List<Models.DevUtilization>();
            tVolts = new List<Models.Volts>();

            // No handler can be attached yet, so these assignments raise PropertyChanged with
            // nobody listening; they only install fresh empty lists.
            TempList = new BindingList<Models.Temperatures>();
            UtilizationList = new BindingList<Models.DevUtilization>();
            PowerList = new BindingList<Models.Power>();
            ClockSpeedList = new BindingList<Models.Clocks>();
            VoltageList = new BindingList<Models.Volts>();
            FanSpeedList = new BindingList<Models.Fan>();

            // Any exception from the first snapshot or list fill is swallowed, so the instance is
            // still created, possibly with empty lists and zero summaries.
            try
            {
                CORE_SYSTEM_INFO aCORE_SYSTEM_INFO = new CORE_SYSTEM_INFO();
                // The return code of this first call is discarded; UpdateIndicators below makes
                // its own call and checks that result.
                _ = CORE_GetSystemStatusInfo(ref aCORE_SYSTEM_INFO);
                //System level
                _ = UpdateIndicators();
                // Fill list
                FillBindingLists();
            }
            catch (Exception)
            {
                // Keep us going.
            }

        }

        /// <summary>
        /// Raised only by the list property setters, never by the numeric summary properties.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string name)
        {
            // Copies the delegate into a local first, so a handler removed between the null check
            // and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Creates the shared instance on the first call, which also runs the first refresh through
        /// the constructor; later calls return the same object.
        /// </summary>
        public static Indicators Initialise()
        {
            if (instance == null)
            {
                instance = new Indicators();
            }
            return instance;
        }

        /// <summary>
        /// Copies each staging list into its bound list, one region per list. A count mismatch
        /// clears and re-adds every row. Equal counts swap in the new row objects index by index,
        /// so a bound list with an unchanged shape keeps its items and raises only per-item change
        /// events.
        /// </summary>
        public void FillBindingLists()
        {
            #region List Temperature
            if (tTemps.Count != TempList.Count) // some changed and needs recreation. Otherwise we don't recreate since it feels in place.
            {
                TempList.Clear();
                for (int i = 0; i < tTemps.Count; i++)
                {
                    // Rows with an empty name get a localized generic label; the label is written
                    // onto the staging object itself, which is the same object added to the bound
                    // list.
                    if (tTemps[i].Name.Length == 0)
                    {
                        tTemps[i].Name = CoreStrings.GetString(CoreStrings.StringIDs.SID_Temperature);
                    }

                    TempList.Add(tTemps[i]);
                }
            }
            else // We change things.
            {
                // The branch runs only when both counts are equal, so every index in tTemps is
                // valid in TempList.
                for (int i = 0; i < tTemps.Count; i++)
                {
                    TempList[i] = tTemps[i];
                }
            }
            #endregion

            #region List Utilization
            // Same rebuild rule as temperatures; unnamed rows get the localized utilisation label.
            if (tUtilization.Count != UtilizationList.Count)
            {
                UtilizationList.Clear();
                for (int i = 0; i < tUtilization.Count; i++)
                {
                    if (tUtilization[i].Name.Length == 0)
                    {
                        tUtilization[i].Name = CoreStrings.GetString(CoreStrings.StringIDs.SID_Utilisation);
                    }

                    UtilizationList.Add(tUtilization[i]);
                }
            }
            else
            {
                // Replacing an item through the BindingList indexer raises an item-changed
                // notification for that position.
                for (int i = 0; i < tUtilization.Count; i++)
                {
                    UtilizationList[i] = tUtilization[i];
                }
            }
            #endregion

            #region List Power
            // Same rebuild rule; unnamed power rows get the localized power label.
            if (tPowers.Count != PowerList.Count)
            {
                PowerList.Clear();
                for (int i = 0; i < tPowers.Count; i++)
                {
                    if (tPowers[i].Name.Length == 0)
                    {
                        tPowers[i].Name = CoreStrings.GetString(CoreStrings.StringIDs.SID_Power);
                    }

                    PowerList.Add(tPowers[i]);
                }
            }
            else
            {
                // Positions match because the counts are equal, so row i is replaced by the
                // freshly built row i.
                for (int i = 0; i < tPowers.Count; i++)
                {
                    PowerList[i] = tPowers[i];
                }
            }
            #endregion

            #region List Clocks
            if (tClocks.Count != ClockSpeedList.Count) // some changed and needs recreation. Otherwise we don't recreate since it feels in place.
            {
                ClockSpeedList.Clear();
                for (int i = 0; i < tClocks.Count; i++)
                {
                    if (tClocks[i].Name.Length == 0)
                    {
                        // Unnamed clock rows get the localized clocks label before being added.
                        tClocks[i].Name = CoreStrings.GetString(CoreStrings.StringIDs.SID_Clocks);
                    }

                    ClockSpeedList.Add(tClocks[i]);
                }
            }
            else
            {
                for (int i = 0; i < tClocks.Count; i++)
                {
                    ClockSpeedList[i] = tClocks[i];
                }
            }
            #endregion

            #region List Volts
            if (tVolts.Count != VoltageList.Count) // some changed and needs recreation. Otherwise we don't recreate since it feels in place.
            {
                VoltageList.Clear();
                for (int i = 0; i < tVolts.Count; i++)
                {
                    if (tVolts[i].Name.Length == 0)
                    {
                        // Unnamed voltage rows get the localized volts label before being added.
                        tVolts[i].Name = CoreStrings.GetString(CoreStrings.StringIDs.SID_Volts);
                    }

                    VoltageList.Add(tVolts[i]);
                }
            }
            else
            {
                for (int i = 0; i < tVolts.Count; i++)
                {
                    VoltageList[i] = tVolts[i];
                }
            }
            #endregion

            #region List Fans
            if (tFans.Count != FanSpeedList.Count) // some changed and needs recreation. Otherwise we don't recreate since it feels in place.
            {
                FanSpeedList.Clear();
                for (int i = 0; i < tFans.Count; i++)
                {
                    if (tFans[i].Name.Length == 0)
                    {
                        // Unnamed fan rows get the localized fans label before being added.
                        tFans[i].Name = CoreStrings.GetString(CoreStrings.StringIDs.SID_Fans);
                    }

                    FanSpeedList.Add(tFans[i]);
                }
            }
            else
            {
                for (int i = 0; i < tFans.Count; i++)
                {
                    // Last list handled; when counts match, every fan row is replaced in order.
                    FanSpeedList[i] = tFans[i];
                }
            }
            #endregion
        }

        /// <summary>
        /// Get our indicator information from the API, so we can display it on screen
        /// </summary>
        /// <returns>True if the information was collected, false if not.</returns>
        public bool UpdateIndicators()
        {
            // Reused as the display prefix for each graphics device, drive or core in turn; each
            // group sets it before using it.
            string aName = string.Empty;

            // Filled by the API call below through the ref parameter.
            CORE_SYSTEM_INFO aCORE_SYSTEM_INFO = new CORE_SYSTEM_INFO();

            // Clear up buffers to only store what is currently being returned.
            try
            {
                // Since the lists are binding, the object is bound to these lists.
                // We can therefore keep using the lists without having to reassign it.
                // So, we should just clear the lists out instead of reassigning.
                tTemps.Clear();
                // All six staging lists are emptied before the call, so a failed call or an
                // exception leaves them empty or partly filled. A following FillBindingLists then
                // shrinks the bound lists to match.
                tFans.Clear();
                tClocks.Clear();
                tUtilization.Clear();
                tVolts.Clear();
                tPowers.Clear();

                // Now get our values.
                CORE_RETURN aRet = CORE_GetSystemStatusInfo(ref aCORE_SYSTEM_INFO);
                // Any other return code skips all parsing and goes to the message branch, which
                // returns false.
                if (aRet == CORE_RETURN.CORE_NO_ERROR)
                {
                    // We are not sure if the API has all the data yet, so the parse is loaded with checks.

                    // Process Graphics, these values are updated at the front of the UI.
                    if (aCORE_SYSTEM_INFO.GraphicInfo.Count > 0)
                    {
                        // Running sum, count, minimum and maximum over all graphics devices
                        // together, not per device. Zero means "not set yet", which works because
                        // only readings above zero are counted.
                        int totalTempTotal = 0; // Most temps.
                        int totalTempCount = 0; // Number of said temps.
                        int totalTempMin = 0; // The lowest temperature reported.
                        int totalTempMax = 0; // The highest temperature reported.
                        for (int i = 0; i < aCORE_SYSTEM_INFO.GraphicInfo.Count; i++)
                        {
                            // An unnamed device is labelled with the localized graphics word plus
                            // its index, so the second unnamed device (i = 1) gets the word
                            // followed by " 1".
                            if (string.IsNullOrEmpty(aCORE_SYSTEM_INFO.GraphicInfo[i].Name))
                            {
                                aName = CoreStrings.GetString(CoreStrings.StringIDs.SID_Graphics) + " " + i.ToString();
                            }
                            else
                            {
                                aName = aCORE_SYSTEM_INFO.GraphicInfo[i].Name;
                            }

                            foreach (CORE_SYSTEM_INFO_TEMPERATURE aTmp in aCORE_SYSTEM_INFO.GraphicInfo[i].Temperatures)
                            {
                                // Readings of zero or below are neither listed nor counted in the
                                // average, minimum or maximum.
                                if (aTmp.Temperature > 0)
                                {
                                    // The row name joins the device name and sensor name with a
                                    // space; the icon follows the sensor's source, not the device.
                                    tTemps.Add(new Models.Temperatures(aName + " " + aTmp.Name, (int)aTmp.Temperature, Icons_SystemComponent(aTmp.SensorSource)));

                                    totalTempTotal += aTmp.Temperature;
                                    totalTempCount++;
                                    // The zero sentinel lets the first positive reading set both
                                    // minimum and maximum. Readings 60, 55 and 70 give minimum 55
                                    // and maximum 70.
                                    if ((totalTempMin == 0) || (aTmp.Temperature < totalTempMin))
                                    {
                                        totalTempMin = aTmp.Temperature;
                                    }

                                    if ((totalTempMax == 0) || (aTmp.Temperature > totalTempMax))
                                    {
                                        totalTempMax = aTmp.Temperature;
                                    }
                                }
                            }

                            // Fan and clock rows are added for every entry, with no check on the
                            // value, unlike temperatures.
                            foreach (CORE_SYSTEM_INFO_SPEED aFan in aCORE_SYSTEM_INFO.GraphicInfo[i].FanSpeeds)
                            {
                                tFans.Add(new Models.Fan(aName + " " + aFan.Name, aFan.Speed, Icons_SystemComponent(aFan.SensorSource)));
                            }

                            foreach (CORE_SYSTEM_INFO_SPEED aClock in aCORE_SYSTEM_INFO.GraphicInfo[i].ClockSpeeds)
                            {
                                tClocks.Add(new Models.Clocks(aName + " " + aClock.Name, aClock.Speed, Icons_SystemComponent(aClock.SensorSource)));
                            }
                        }
                        // With no positive graphics temperature, the GPU summary keeps its
                        // previous values.
                        if (totalTempCount > 0)
                        {
                            // Integer division truncates: 60 + 55 + 70 = 185, divided by 3 gives
                            // 61.
                            GpuTempDefault = totalTempTotal / totalTempCount;
                            GpuTempMax = totalTempMax;
                            GpuTempMin = totalTempMin;
                        }
                    }

                    // Process Drives, these values are updated at the front of the UI.
                    if (aCORE_SYSTEM_INFO.DriveInfo.Count > 0)
                    {
                        // Same sum, count and zero-sentinel minimum and maximum as for graphics,
                        // pooled over all drives.
                        int totalTempTotal = 0; // Most temps.
                        int totalTempCount = 0; // Number of said temps.
                        int totalTempMin = 0; // The lowest temperature found.
                        int totalTempMax = 0; // The highest one found.

                        for (int i = 0; i < aCORE_SYSTEM_INFO.DriveInfo.Count; i++)
                        {
                            if (string.IsNullOrEmpty(aCORE_SYSTEM_INFO.DriveInfo[i].Name))
                            {
                                // An unnamed drive is labelled with the localized drive word plus
                                // its index.
                                aName = CoreStrings.GetString(CoreStrings.StringIDs.SID_Drive) + " " + i;
                            }
                            else
                            {
                                aName = aCORE_SYSTEM_INFO.DriveInfo[i].Name;
                            }

                            // Process Temperatures found
                            foreach (CORE_SYSTEM_INFO_TEMPERATURE aTmp in aCORE_SYSTEM_INFO.DriveInfo[i].Temperatures)
                            {
                                if (aTmp.Temperature > 0)
                                {
                                    // Drive rows use only the drive name, so a drive with several
                                    // sensors lists several rows with the same name.
                                    tTemps.Add(new Models.Temperatures(aName, (int)aTmp.Temperature, Icons_SystemComponent(aTmp.SensorSource)));

                                    totalTempTotal += aTmp.Temperature;
                                    totalTempCount++;
                                    if ((totalTempMin == 0) || (aTmp.Temperature < totalTempMin))
                                    {
                                        totalTempMin = aTmp.Temperature;
                                    }
                                    if ((totalTempMax == 0) || (aTmp.Temperature > totalTempMax))
                                    {
                                        totalTempMax = aTmp.Temperature;
                                    }
                                }
                            }
                        }

                        // With no positive drive temperature, the drive summary stays unchanged.
                        if (totalTempCount> 0)
                        {
                            DriveTempDefault = totalTempTotal / totalTempCount;
                            DriveTempMax = totalTempMax;
                            DriveTempMin = totalTempMin;
                        }
                    }

                    // Process memory usage
                    tUtilization.Add(new Models.DevUtilization(CoreStrings.GetString(CoreStrings.StringIDs.SID_MEM_AdvancedWindows), (int)aCORE_SYSTEM_INFO.MemoryUsage, Icons_SystemComponent(CORE_SYSTEM_INFO_SOURCE.CORE_SYSTEM_INFO_SOURCE_MEMORY)));
                    // One memory row is always added on a successful call, whatever the value, and
                    // RamUsage takes the same reading.
                    RamUsage = aCORE_SYSTEM_INFO.MemoryUsage;

                    // Process Motherboard_Fans
                    foreach (CORE_SYSTEM_INFO_SPEED aFan in aCORE_SYSTEM_INFO.Motherboard_Fans)
                    {
                        // Motherboard fan, power and voltage entries are listed under their own
                        // names with no prefix and no value check.
                        tFans.Add(new Models.Fan(aFan.Name, aFan.Speed, Icons_SystemComponent(aFan.SensorSource)));
                    }

                    // Process Motherboard_Powers
                    foreach (CORE_SYSTEM_INFO_POWER aPower in aCORE_SYSTEM_INFO.Motherboard_Powers)
                    {
                        tPowers.Add(new Models.Power(aPower.Name, aPower.Power, Icons_SystemComponent(aPower.SensorSource)));
                    }

                    // Process Motherboard_Voltages
                    foreach (CORE_SYSTEM_INFO_VOLTAGE aVolt in aCORE_SYSTEM_INFO.Motherboard_Voltages)
                    {
                        tVolts.Add(new Models.Volts(aVolt.Name, aVolt.Voltage, Icons_SystemComponent(aVolt.SensorSource)));
                    }

                    // Process Motherboard_Temperatures, also used for Temp percentage writing.
                    int total = 0;
                    // Sum and count of positive motherboard temperatures, used for the average
                    // below.
                    int count = 0;
                    foreach (CORE_SYSTEM_INFO_TEMPERATURE aTemp in aCORE_SYSTEM_INFO.Motherboard_Temperatures)
                    {
                        // Only positive readings are listed and averaged, matching the other
                        // groups.
                        if (aTemp.Temperature > 0)
                        {
                            tTemps.Add(new Models.Temperatures(aTemp.Name, (int)aTemp.Temperature, Icons_SystemComponent(aTemp.SensorSource)));
                            total += aTemp.Temperature;
                            count++;
                        }
                    }

                    if (count > 0)
                    {
                        // Truncating average of the positive readings: 40 and 45 give 85 / 2 = 42.
                        MbdTempDefault = total / count;
                        // Min and max start from the average rather than zero, so both are bounded
                        // by it. With no positive reading, the previous values stay as they were.
                        MbdTempMin = MbdTempDefault;
                        MbdTempMax = MbdTempDefault;

                        // A second pass over the same readings, since the minimum and maximum
                        // start from the average computed above.
                        foreach (CORE_SYSTEM_INFO_TEMPERATURE aTemp in aCORE_SYSTEM_INFO.Motherboard_Temperatures)
                        {
                            // Zero or negative readings cannot exceed the starting maximum, which
                            // is at least 1 here, so they never change it.
                            if (aTemp.Temperature > MbdTempMax)
                            {
                                MbdTempMax = aTemp.Temperature;
                            }
                            // The positive test keeps zero or negative readings from lowering the
                            // minimum.
                            if ((aTemp.Temperature > 0) && (aTemp.Temperature < MbdTempMin))
                            {
                                MbdTempMin = aTemp.Temperature;
                            }
                        }
                    }

                    // Start with Other Utilization data
                    // Set a default that we don't see any CPU usage reports.
                    bool CPU_Utilization_Found = false;
                    // Shared by the reported-usage pass and the per-core fallback further down; it
                    // is only added to in the fallback when no core usage was reported.
                    int UtilizationTotal = 0;
                    int UtilizationCount = 0;

                    foreach (CORE_SYSTEM_INFO_UTILISATION aUtilization in aCORE_SYSTEM_INFO.Other_Utilisations)
                    {
                        // An entry named exactly "CPU Total" is listed under the localized CPU
                        // total label; every other entry keeps its reported name.
                        if (aUtilization.Name == "CPU Total") // This is our CPU UsageTotal
                        {
                            tUtilization.Add(new Models.DevUtilization(CoreStrings.GetString(CoreStrings.StringIDs.SID_CPUTotal), (int)aUtilization.Usage, Icons_SystemComponent(aUtilization.SensorSource)));
                        }
                        else
                        {
                            tUtilization.Add(new Models.DevUtilization(aUtilization.Name, (int)aUtilization.Usage, Icons_SystemComponent(aUtilization.SensorSource)));
                        }

                        // Only names containing "CPU Core" feed the CPU average, so the "CPU
                        // Total" entry is listed but not averaged.
                        if (aUtilization.Name.Contains("CPU Core")) // We do find a CPU usage!
                        {
                            UtilizationTotal += aUtilization.Usage;
                            UtilizationCount++;
                        }
                    }

                    // Core entries from this list take priority: once one is found, the CoreInfo
                    // fallback below adds neither usage rows nor a second average.
                    if (UtilizationCount != 0)
                    {
                        CPU_Utilization_Found = true;
                        CpuUsage = UtilizationTotal / UtilizationCount;
                    }

                    // Process Processor_Fans
                    foreach (CORE_SYSTEM_INFO_SPEED aFan in aCORE_SYSTEM_INFO.Processor_Fans)
                    {
                        // Processor fans, powers and voltages are prefixed with the localized CPU
                        // word and a space.
                        tFans.Add(new Models.Fan(CoreStrings.GetString(CoreStrings.StringIDs.SID_Cpu) + " " + aFan.Name, aFan.Speed, Icons_SystemComponent(aFan.SensorSource)));
                    }

                    // Process Processor_Powers
                    foreach (CORE_SYSTEM_INFO_POWER aPower in aCORE_SYSTEM_INFO.Processor_Powers)
                    {
                        tPowers.Add(new Models.Power(CoreStrings.GetString(CoreStrings.StringIDs.SID_Cpu) + " " + aPower.Name, aPower.Power, Icons_SystemComponent(aPower.SensorSource)));
                    }

                    // Process Processor_Voltages
                    foreach (CORE_SYSTEM_INFO_VOLTAGE aVolt in aCORE_SYSTEM_INFO.Processor_Voltages)
                    {
                        tVolts.Add(new Models.Volts(CoreStrings.GetString(CoreStrings.StringIDs.SID_Cpu) + " " + aVolt.Name, aVolt.Voltage, Icons_SystemComponent(aVolt.SensorSource)));
                    }

                    // Process Processor_Temperatures
                    foreach (CORE_SYSTEM_INFO_TEMPERATURE aTemp in aCORE_SYSTEM_INFO.Processor_Temperatures)
                    {
                        // Positive processor temperatures are listed unless their name contains
                        // "CPU Core"; per-core temperatures are listed from CoreInfo further down.
                        if (aTemp.Temperature > 0)
                        {
                            if (aTemp.Name.Contains("CPU Core") == false)
                            {
                                tTemps.Add(new Models.Temperatures(CoreStrings.GetString(CoreStrings.StringIDs.SID_Cpu) + " " + aTemp.Name, (int)aTemp.Temperature, Icons_SystemComponent(aTemp.SensorSource)));
                            }
                        }
                    }

                    // Process CoreInfo, these values are updated in the UI.
                    if (aCORE_SYSTEM_INFO.CoreInfo.Count > 0)
                    {
                        // Same pooled sum, count and zero-sentinel minimum and maximum, this time
                        // over the cores.
                        int totalTempTotal = 0; // Most temps.
                        int totalTempCount = 0; // Number of said temps.
                        int totalTempMin = 0; // The lowest temperature reported.
                        int totalTempMax = 0; // The highest temperature reported.
                        for (int i = 0; i < aCORE_SYSTEM_INFO.CoreInfo.Count; i++)
                        {
                            // A core whose temperature is not positive is skipped entirely: it
                            // gets no temperature row, clock row or fallback usage row.
                            if (aCORE_SYSTEM_INFO.CoreInfo[i].Temperature > 0)
                            {
                                totalTempCount++;

                                // Cores are always named by the localized core word plus their
                                // index, e.g. index 3 gives the word followed by " 3".
                                aName = CoreStrings.GetString(CoreStrings.StringIDs.SID_CpuCore) + " " + i.ToString();
                                tTemps.Add(new Models.Temperatures(aName, (int)aCORE_SYSTEM_INFO.CoreInfo[i].Temperature, Icons_SystemComponent(CORE_SYSTEM_INFO_SOURCE.CORE_SYSTEM_INFO_SOURCE_PROCESSOR)));

                                // Fallback used when Other_Utilisations had no "CPU Core" entry:
                                // each listed core adds its own usage row and joins the CPU
                                // average.
                                if (CPU_Utilization_Found == false) // API doesn't give us any utilisation data, so we need to track.
                                {
                                    // A usage of zero still counts toward the average; only
                                    // negative values are left out.
                                    if (aCORE_SYSTEM_INFO.CoreInfo[i].Usage >= 0)
                                    {
                                        tUtilization.Add(new Models.DevUtilization(aName, (int)aCORE_SYSTEM_INFO.CoreInfo[i].Usage, Icons_SystemComponent(CORE_SYSTEM_INFO_SOURCE.CORE_SYSTEM_INFO_SOURCE_PROCESSOR)));
                                        UtilizationTotal += aCORE_SYSTEM_INFO.CoreInfo[i].Usage;
                                        UtilizationCount++;
                                    }
                                }

                                // process clock changes
                                tClocks.Add(new Models.Clocks(aName, aCORE_SYSTEM_INFO.CoreInfo[i].Speed, Icons_SystemComponent(CORE_SYSTEM_INFO_SOURCE.CORE_SYSTEM_INFO_SOURCE_PROCESSOR)));

                                // Only cores that passed the positive-temperature test reach this
                                // sum, so totalTempCount and the sum describe the same cores.
                                totalTempTotal += aCORE_SYSTEM_INFO.CoreInfo[i].Temperature;
                                if ((totalTempMin == 0) || (aCORE_SYSTEM_INFO.CoreInfo[i].Temperature < totalTempMin))
                                {
                                    totalTempMin = aCORE_SYSTEM_INFO.CoreInfo[i].Temperature;
                                }
                                if ((totalTempMax == 0) || (aCORE_SYSTEM_INFO.CoreInfo[i].Temperature > totalTempMax))
                                {
                                    totalTempMax = aCORE_SYSTEM_INFO.CoreInfo[i].Temperature;
                                }
                            }
                        }

                        // If no core had a positive temperature, the CPU temperature summary keeps
                        // its previous values.
                        if (totalTempCount > 0)
                        {
                            CpuTempDefault = totalTempTotal / totalTempCount;
                            CpuTempMin = totalTempMin;
                            CpuTempMax = totalTempMax;
                        }

                        // The fallback average covers only cores that reported a positive
                        // temperature and a usage of zero or more: usages 10, 20 and 35 give 65 /
                        // 3 = 21.
                        if ((CPU_Utilization_Found == false) && (UtilizationCount != 0))
                        {
                            CpuUsage = UtilizationTotal / UtilizationCount;
                        }
                    }

                    // Process Other_Fans
                    foreach (CORE_SYSTEM_INFO_SPEED aFan in aCORE_SYSTEM_INFO.Other_Fans)
                    {
                        // The remaining groups are listed under their reported names with no
                        // prefix.
                        tFans.Add(new Models.Fan(aFan.Name, aFan.Speed, Icons_SystemComponent(aFan.SensorSource)));
                    }

                    // Process Other_Clocks
                    foreach (CORE_SYSTEM_INFO_SPEED aClock in aCORE_SYSTEM_INFO.Other_Clocks)
                    {
                        tClocks.Add(new Models.Clocks(aClock.Name, aClock.Speed, Icons_SystemComponent(aClock.SensorSource)));
                    }

                    // Process Other_Powers
                    foreach (CORE_SYSTEM_INFO_POWER aPower in aCORE_SYSTEM_INFO.Other_Powers)
                    {
                        tPowers.Add(new Models.Power(aPower.Name, aPower.Power, Icons_SystemComponent(aPower.SensorSource)));
                    }

                    // Process Other_Voltages
                    foreach (CORE_SYSTEM_INFO_VOLTAGE aVolt in aCORE_SYSTEM_INFO.Other_Voltages)
                    {
                        tVolts.Add(new Models.Volts(aVolt.Name, aVolt.Voltage, Icons_SystemComponent(aVolt.SensorSource)));
                    }

                    // Process Other_Temperatures
                    foreach (CORE_SYSTEM_INFO_TEMPERATURE aTemp in aCORE_SYSTEM_INFO.Other_Temperatures)
                    {
                        // As in the other groups, other temperatures at zero or below are dropped.
                        if (aTemp.Temperature > 0)
                        {
                            tTemps.Add(new Models.Temperatures(aTemp.Name, (int)aTemp.Temperature, Icons_SystemComponent(aTemp.SensorSource)));
                        }
                    }

                    // True means the snapshot parsed completely; the bound lists still hold old
                    // rows until FillBindingLists runs.
                    return true;
                }
                else
                {
                    // Shows the API return code to the user; the staging lists were cleared
                    // earlier and stay empty.
                    _ = AppFeatures.ShowMessage("Unable to collect system information. Return Code: " + aRet.ToString(), AppFeatures.AppTitle);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception during parsing is reported with its full text and gives false;
                // rows added before the exception stay in the staging lists.
                _ = AppFeatures.ShowMessage("Unable to collect some system information." + System.Environment.NewLine + ex?.ToString(), AppFeatures.AppTitle);
                return false;
            }
        }

        /// <summary>
        /// Maps a sensor source to the icon shown beside its row.
        /// </summary>
        private static Bitmap Icons_SystemComponent(CORE_SYSTEM_INFO_SOURCE aKind)
        {
            // Default for any source value not matched below.
            Bitmap aImg = Resources.Icon_Sensor_Unknown;

            switch (aKind)
            {
                case CORE_SYSTEM_INFO_SOURCE.CORE_SYSTEM_INFO_SOURCE_BATTERY:
                    aImg = Resources.Icon_Sensor_Battery;
                    break;
                case CORE_SYSTEM_INFO_SOURCE.CORE_SYSTEM_INFO_SOURCE_DRIVE:
                    aImg = Resources.Icon_Sensor_Disk;
                    break;
                case CORE_SYSTEM_INFO_SOURCE.CORE_SYSTEM_INFO_SOURCE_GPU:
                    aImg = Resources.Icon_Sensor_GPU;
                    break;
                case CORE_SYSTEM_INFO_SOURCE.CORE_SYSTEM_INFO_SOURCE_MEMORY:
                    aImg = Resources.Icon_Sensor_Memory;
                    break;
                case CORE_SYSTEM_INFO_SOURCE.CORE_SYSTEM_INFO_SOURCE_MOTHERBOARD:
                    aImg = Resources.Icon_Sensor_Motherboard;
                    break;
                case CORE_SYSTEM_INFO_SOURCE.CORE_SYSTEM_INFO_SOURCE_PROCESSOR:
                    aImg = Resources.Icon_Sensor_Processor;
                    break;
                case CORE_SYSTEM_INFO_SOURCE.CORE_SYSTEM_INFO_SOURCE_PSU:
                    aImg = Resources.Icon_Sensor_PSU;
                    break;
                // These two sources share the unknown icon, the same result as the default.
                case CORE_SYSTEM_INFO_SOURCE.CORE_SYSTEM_INFO_SOURCE_OTHER:
                case CORE_SYSTEM_INFO_SOURCE.CORE_SYSTEM_INFO_SOURCE_WATERCOOLER:
                    aImg = Resources.Icon_Sensor_Unknown;
                    break;
            }

            // Never null as long as the resources load, since the unknown icon is assigned before
            // the switch.
            return aImg;
        }
    }
}
