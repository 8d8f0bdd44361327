using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using LF_Suite.DataResource;

namespace LF_Suite
{
    public partial class frmMain
    {
        /// <summary>
        /// one strip result, as the reader reports it and as it is stored in the PData folder:
        /// "StripResult", the version, then one Key=Value a line and one Line= a line result
        /// </summary>
        public class CStripResult
        {
            #region private members

            private const string HEADER = "StripResult";
            private const string VERSION = "V1.00";
            private const string LINE = "Line";
            // SamplePreparation splits the stored data on CRLF, so every line ends with it.
            private const string NEWLINE = "\r\n";
            private static readonly string[] KEYS = { "RFID", "SampleID", "Comment", "ExpirationDate", "MethodID", "LotID", "RunNr", "Date", "Firmware", "Software", "DeviceID", "DeviceSN", "DeviceIdent", "Result", "User", "TestType", "Validated" };

            #endregion

            #region Getter/Setter

            public string RFID { get; set; }
            public string SampleID { get; set; }
            public string Comment { get; set; }
            public string ExpirationDate { get; set; }
            public string MethodID { get; set; }
            public string LotID { get; set; }
            public string RunNr { get; set; }
            /// <summary>
            /// the time of the measurement, as yyyy-MM-dd HH:mm:ss
            /// </summary>
            public string Date { get; set; }
            public string Firmware { get; set; }
            public string Software { get; set; }
            public string DeviceID { get; set; }
            public string DeviceSN { get; set; }
            public string DeviceIdent { get; set; }
            public string Result { get; set; }
            public string User { get; set; }
            public string TestType { get; set; }
            public string Validated { get; set; }
            public List<CLineResult> LineResult { get; private set; } = new List<CLineResult>();

            public int LineCount
            {
                get { return LineResult.Count; }
            }

            #endregion

            #region public methods

            public string GetMethodID()
            {
                return MethodID;
            }

            public string GetLotID()
            {
                return LotID;
            }

            public string GetDate()
            {
                DateTime _date;
                return DateTime.TryParse(Date, CultureInfo.InvariantCulture, DateTimeStyles.None, out _date) ? _date.ToShortDateString() : Date;
            }

            public string GetTime()
            {
                DateTime _date;
                return DateTime.TryParse(Date, CultureInfo.InvariantCulture, DateTimeStyles.None, out _date) ? _date.ToLongTimeString() : string.Empty;
            }

            public void CopyFrom(CStripResult resResult)
            {
                foreach (string _key in KEYS)
                {
                    SetValue(_key, resResult.GetValue(_key));
                }
                LineResult = new List<CLineResult>(resResult.LineResult);
            }

            /// <summary>
            /// reads a strip result file
            /// </summary>
            /// <param name="sPathname">the file</param>
            /// <returns>the strip result, or null when the first line is not "StripResult"</returns>
            public static CStripResult Load(string sPathname)
            {
                string[] _lines = File.ReadAllLines(sPathname);
                if (_lines.Length == 0 || _lines[0] != HEADER)
                {
                    return null;
                }
                CStripResult _result = new CStripResult();
                // Line 2 is the version; each later line is Key=Value, the value being all after
                // the first '='.
                for (int _i = 2; _i < _lines.Length; _i++)
                {
                    int _split = _lines[_i].IndexOf('=');
                    if (_split < 0)
                    {
                        continue;
                    }
                    string _key = _lines[_i].Substring(0, _split);
                    string _value = _lines[_i].Substring(_split + 1);
                    if (_key == LINE)
                    {
                        _result.LineResult.Add(CLineResult.Parse(_value));
                    }
                    else if (Array.IndexOf(KEYS, _key) >= 0)
                    {
                        _result.SetValue(_key, _value);
                    }
                }
                return _result;
            }

            /// <summary>
            /// writes the strip result file
            /// </summary>
            /// <param name="sPathname">the file</param>
            public void Save(string sPathname)
            {
                StringBuilder _data = new StringBuilder(HEADER + NEWLINE + VERSION + NEWLINE);
                foreach (string _key in KEYS)
                {
                    _data.Append(_key + "=" + GetValue(_key) + NEWLINE);
                }
                foreach (CLineResult _line in LineResult)
                {
                    _data.Append(LINE + "=" + _line + NEWLINE);
                }
                File.WriteAllText(sPathname, _data.ToString());
            }

            /// <summary>
            /// returns the value stored under <paramref name="sKey"/>, one of the property names
            /// </summary>
            public string GetValue(string sKey)
            {
                return (string)GetType().GetProperty(sKey).GetValue(this);
            }

            #endregion

            #region private methods

            private void SetValue(string sKey, string sValue)
            {
                GetType().GetProperty(sKey).SetValue(this, sValue);
            }

            #endregion
        }
    }
}
