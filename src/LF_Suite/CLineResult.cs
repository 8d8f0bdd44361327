using System;

namespace LF_Suite.DataResource
{
    /// <summary>
    /// the result of one line of a strip, stored as one "Line=" entry of a strip result
    /// </summary>
    public class CLineResult
    {
        #region Getter/Setter

        public string Name { get; set; }
        public string Concentration { get; set; }
        public string PeakValue { get; set; }
        public string Result { get; set; }
        public string Ratio { get; set; }
        public string Cutoff { get; set; }
        public string Unit { get; set; }
        public string PeakStart { get; set; }
        public string PeakEnd { get; set; }
        public string PeakPosition { get; set; }
        public bool Visible { get; set; } = true;

        #endregion

        #region public methods

        /// <summary>
        /// reads a line result from its fields joined by ';'
        /// </summary>
        /// <param name="sFields">Name;Concentration;PeakValue;Result;Ratio;Cutoff;Unit;PeakStart;PeakEnd;PeakPosition;Visible</param>
        /// <returns>the line result</returns>
        public static CLineResult Parse(string sFields)
        {
            string[] _fields = sFields.Split(';');
            return new CLineResult
            {
                Name = _fields[0],
                Concentration = _fields[1],
                PeakValue = _fields[2],
                Result = _fields[3],
                Ratio = _fields[4],
                Cutoff = _fields[5],
                Unit = _fields[6],
                PeakStart = _fields[7],
                PeakEnd = _fields[8],
                PeakPosition = _fields[9],
                Visible = Boolean.Parse(_fields[10])
            };
        }

        /// <summary>
        /// returns the fields joined by ';', as Parse reads them
        /// </summary>
        public override string ToString()
        {
            return String.Join(";", Name, Concentration, PeakValue, Result, Ratio, Cutoff, Unit, PeakStart, PeakEnd, PeakPosition, Visible);
        }

        #endregion
    }
}
