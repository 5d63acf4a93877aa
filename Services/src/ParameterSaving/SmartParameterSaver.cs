/*
 * Writes a list of device parameter values in two groups, variable-stored first and
 * constant-stored second. After each successful write it raises the ParameterSaved event with
 * progress counts, which come from fields that WriteParameterListToDevice sets before either group
 * starts. When the variable-stored group has more than one entry, a device special function turns
 * auto flushing off before the writes and back on before the last write. After the constant-stored
 * group, another special function is called. Device must be set before any write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ComDLL.Device;
using ComDLL.Device.DeviceParameters;
using log4net;
using Timer = System.Timers.Timer;

namespace Services.ParameterSaving
{
    public delegate void ParameterSavedEvent(object sender, ParameterSavedEventArgs e);
    /// <summary>
    /// Each event instance carries the three totals plus the counter for the group being written;
    /// the other group's counter stays 0.
    /// </summary>
    public class ParameterSavedEventArgs
    {
        #region proprietăți publice
        /// <summary>
        /// Numărul total de parametrii ce trebuiesc scriși în invertor
        /// </summary>
        public int TotalParameters { get; set; }
        /// <summary>
        /// Numărul total de parametrii Short Term ce trebuiesc scriși în invertor
        /// </summary>
        public int TotalSRParameters { get; set; }
        /// <summary>
        /// Numărul total de parametrii Long Term ce trebuiesc scriși în invertor
        /// </summary>
        public int TotalLTParameters { get; set; }
        /// <summary>
        /// Numărul parametrului Short Term ce este curent scris în invertor
        /// </summary>
        public int CurrentSRParameter { get; set; }
        /// <summary>
        /// Numărul parametrului Long Term ce este curent scris în invertor
        /// </summary>
        public int CurrentLTParameter { get; set; }
        /// <summary>
        /// Numărul parametrului ce este curent scris în invertor, indiferent de tip
        /// </summary>
        public int CurrentOverallParameter { get; set; }
        #endregion
    }

    public class SmartParameterSaver
    {
        protected static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region cîmpuri
        /// <summary>
        /// These totals are set on each call and read by both group writers, so one saver should
        /// not process two lists at the same time.
        /// </summary>
        int totalParameters;
        int totalSRParameters;
        int totalLTParameters;
        #endregion

        #region proprietăți
        public IDevice Device { get; set; }
        #endregion

        #region evenimente
        public event ParameterSavedEvent ParameterSaved;
        #endregion

        #region metode publice
        public void WriteParameterListToDevice(ParameterList pList)
        {
            // Entries whose Location is neither of these two values still count toward
            // totalParameters but are never written.
            var pSR = pList.Where(p => p.Parameter.Flags.Location == Location.VariableStored).ToList();
            var pLT = pList.Where(p => p.Parameter.Flags.Location == Location.ConstantStored).ToList();

            this.totalParameters = pList.Count();
            this.totalSRParameters = pSR.Count();
            this.totalLTParameters = pLT.Count();

            // An empty group is skipped entirely, so its special functions are not called.
            // Example: 3 variable and 0 constant entries give three events and no flash call.
            if (pSR.Count != 0)
            {
                this.WriteSRParameterList(pSR);
            }

            if (pLT.Count != 0)
            {
                this.WriteLTParameterList(pLT);
            }

        }

        /// <summary>
        /// Declanșează evenimentul ParameterSaved 
        /// </summary>
        /// <param name="parameterSavedEventArgs"></param>
        protected void OnParameterSaved(ParameterSavedEventArgs parameterSavedEventArgs)
        {
            if (this.ParameterSaved != null)
            {
                this.ParameterSaved(this, parameterSavedEventArgs);
            }
        }
        #endregion

        #region metode private
        private void WriteSRParameterList(List<ParameterValue> parameters)
        {
            int crtParam = 0;
            // Auto flushing is toggled only when there are at least two entries; a single entry is
            // written with whatever setting the device already has.
            bool useAutoFlush = parameters.Count > 1;

            if (useAutoFlush)
            {
                string disableSRAutoFlushResult = this.Device.ProtocolManager.RtpProtocol.CallSpecialFunction<string>("DORBETEC.PARAM_AutoFlushing_Disable");
                Log.InfoFormat(@"WriteSRParameterList\DisableSRAutoFlush:{0}", disableSRAutoFlushResult);
            }

            foreach (var prm in parameters)
            {
                // With 3 entries the order is: disable, write 1, write 2, enable, write 3, so the
                // final write happens with auto flushing on again.
                if (useAutoFlush && crtParam == parameters.Count - 1)
                {
                    // before writing the last sr parameter enable autoflush
                    string enableSRAutoFlushResult = this.Device.ProtocolManager.RtpProtocol.CallSpecialFunction<string>("DORBETEC.PARAM_AutoFlushing_Enable");
                    Log.InfoFormat(@"WriteSRParameterList\EnableSRAutoFlush:{0}", enableSRAutoFlushResult);
                }
                try
                {
                    this.Device.WriteParameterValue(prm, 5000);
                }
                catch when (useAutoFlush && crtParam < parameters.Count - 1)
                {
                    // a write before the last sr parameter failed: enable autoflush again
                    string enableSRAutoFlushResult = this.Device.ProtocolManager.RtpProtocol.CallSpecialFunction<string>("DORBETEC.PARAM_AutoFlushing_Enable");
                    Log.InfoFormat(@"WriteSRParameterList\EnableSRAutoFlush:{0}", enableSRAutoFlushResult);
                    throw;
                }
                // The counter rises after the write, so events report 1-based positions. The
                // overall position equals it because this group is written first.
                crtParam++;
                ParameterSavedEventArgs parameterSavedEventArgs =
                    new ParameterSavedEventArgs
                    {
                        TotalParameters = this.totalParameters,
                        TotalSRParameters = this.totalSRParameters,
                        TotalLTParameters = this.totalLTParameters,
                        CurrentSRParameter = crtParam,
                        CurrentOverallParameter = crtParam
                    };
                this.OnParameterSaved(parameterSavedEventArgs);
            }
        }

        private void WriteLTParameterList(List<ParameterValue> parameters)
        {
            int crtParam = 0;

            foreach (var prm in parameters)
            {
                // A failed write throws out of the loop, so the flash special function is never
                // called for the values already written.
                this.Device.WriteParameterValue(prm, 5000);
                crtParam++;
                ParameterSavedEventArgs parameterSavedEventArgs =
                    new ParameterSavedEventArgs
                    {
                        TotalParameters = this.totalParameters,
                        TotalSRParameters = this.totalSRParameters,
                        TotalLTParameters = this.totalLTParameters,
                        CurrentLTParameter = crtParam,
                        CurrentOverallParameter = this.totalSRParameters + crtParam
                    };
                this.OnParameterSaved(parameterSavedEventArgs);
            }
            // write parameters to flash
            string writeFlashResult = this.Device.ProtocolManager.RtpProtocol.CallSpecialFunction<string>("DORBETEC.GLOBPPC_WS_WriteFlash");
            Log.InfoFormat(@"WriteSRParameterList\GLOBPPC_WS_WriteFlash:{0}", writeFlashResult);
        }
        #endregion
    }
}
