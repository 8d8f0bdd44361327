/*
 * Holds the Result window's layout settings as properties whose defaults apply until Load changes
 * them. Load looks for application.ini in the given folder and reads it as Name=Value lines. Each
 * name is matched by reflection to a public property of the same name, and the text is converted
 * with that property's TypeDescriptor converter using the invariant culture. Lines that don't
 * match are skipped, and a later line for the same name overrides an earlier one. Load then takes
 * the logo from logo.jpg if that file exists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;

namespace LF_Suite
{
    public partial class frmMain
    {
        /// <summary>
        /// the layout of the Result window: every field shown, the line columns in their designer
        /// order and English texts, unless application.ini in the program folder says otherwise
        /// </summary>
        public class CCustomizing
        {
            #region private members

            /// <summary>
            /// The settings file is looked up in the folder passed to Load; if it is missing, every
            /// property keeps its default.
            /// </summary>
            private const string INI = "application.ini";
            /// <summary>
            /// The logo is only ever read from this file, never from the ini.
            /// </summary>
            private const string LOGO = "logo.jpg";

            #endregion

            #region Getter/Setter

            /// <summary>
            /// Stays null unless Load finds logo.jpg; Load skips Image-typed properties when
            /// reading the ini.
            /// </summary>
            public Image CompanyLogo { get; set; }
            public string CompanyName { get; set; } = string.Empty;
            public string CompanyWWW { get; set; } = string.Empty;
            /// <summary>
            /// Set from the ini through the Color converter, for example
            /// "ResultViewBackColor=LightGray"; text it cannot convert leaves White.
            /// </summary>
            public Color ResultViewBackColor { get; set; } = Color.White;

            /// <summary>
            /// Booleans convert with Boolean parsing, which ignores case, so "ResultViewUser=false"
            /// sets false, while "0" throws, is skipped and leaves true.
            /// </summary>
            public bool ResultViewRFID { get; set; } = true;
            public bool ResultViewUser { get; set; } = true;
            public bool ResultViewLotID { get; set; } = true;
            public bool ResultViewMethodID { get; set; } = true;
            public bool ResultViewDate { get; set; } = true;
            public bool ResultViewTime { get; set; } = true;
            public bool ResultViewExpDate { get; set; } = true;
            public bool ResultViewRunNr { get; set; } = true;
            public bool ResultViewDeviceID { get; set; } = true;
            public bool ResultViewDeviceIdent { get; set; } = true;
            public bool ResultViewDeviceSN { get; set; } = true;
            public bool ResultViewFirmware { get; set; } = true;
            public bool ResultViewSoftware { get; set; } = true;
            public bool ResultViewComment { get; set; } = true;

            public bool ResultViewLineName { get; set; } = true;
            public bool ResultViewLineConcentration { get; set; } = true;
            public bool ResultViewLineUnit { get; set; } = true;
            public bool ResultViewLineRatio { get; set; } = true;
            public bool ResultViewLineValue { get; set; } = true;
            public bool ResultViewLineResult { get; set; } = true;
            public bool ResultViewLineCutoff { get; set; } = true;
            public bool ResultViewLinePeakStart { get; set; } = true;
            public bool ResultViewLinePeakEnd { get; set; } = true;
            public bool ResultViewLinePeakPosition { get; set; } = true;

            /// <summary>
            /// The defaults number the ten line columns 0 to 9 in the order listed; Load accepts
            /// any integer text for them, such as "ResultViewLineIndexUnit=5".
            /// </summary>
            public int ResultViewLineIndexName { get; set; } = 0;
            public int ResultViewLineIndexConcentration { get; set; } = 1;
            public int ResultViewLineIndexUnit { get; set; } = 2;
            public int ResultViewLineIndexRatio { get; set; } = 3;
            public int ResultViewLineIndexValue { get; set; } = 4;
            public int ResultViewLineIndexResult { get; set; } = 5;
            public int ResultViewLineIndexCutoff { get; set; } = 6;
            public int ResultViewLineIndexPeakStart { get; set; } = 7;
            public int ResultViewLineIndexPeakEnd { get; set; } = 8;
            public int ResultViewLineIndexPeakPosition { get; set; } = 9;

            /// <summary>
            /// Strings take the whole trimmed text after the first '=', so "ResultViewUserText=
            /// Operator = A " becomes "Operator = A".
            /// </summary>
            public string ResultViewSampleIDText { get; set; } = "Sample";
            public string ResultViewMethodNameText { get; set; } = "Test";
            public string ResultViewMethodIDText { get; set; } = "Method ID";
            public string ResultViewLotIDText { get; set; } = "Lot ID";
            public string ResultViewExpDateText { get; set; } = "Expiration date";
            public string ResultViewDateText { get; set; } = "Date";
            public string ResultViewTimeText { get; set; } = "Time";
            public string ResultViewRunNrText { get; set; } = "Run Nr.";
            public string ResultViewUserText { get; set; } = "User";
            public string ResultViewCommentText { get; set; } = "Comment";
            public string ResultViewDeviceIdentText { get; set; } = "Device ident";
            public string ResultViewDeviceSNText { get; set; } = "Device SN";
            public string ResultViewDeviceIDText { get; set; } = "Device ID";
            public string ResultViewValidationText { get; set; } = "Validation";
            public string ResultViewFirmwareText { get; set; } = "Firmware";
            public string ResultViewSoftwareText { get; set; } = "Software";
            public string ResultViewResultText { get; set; } = "Result";

            public string ResultViewLineNameText { get; set; } = "Line";
            public string ResultViewLineConcentrationText { get; set; } = "Concentration";
            public string ResultViewLineUnitText { get; set; } = "Unit";
            public string ResultViewLineRatioText { get; set; } = "Ratio";
            public string ResultViewLineValueText { get; set; } = "Value";
            public string ResultViewLineResultText { get; set; } = "Result";
            public string ResultViewLineCutoffText { get; set; } = "Cutoff";
            public string ResultViewLinePeakStartText { get; set; } = "Peak start";
            public string ResultViewLinePeakEndText { get; set; } = "Peak end";
            public string ResultViewLinePeakPositionText { get; set; } = "Peak position";

            #endregion

            #region public methods

            /// <summary>
            /// reads application.ini and logo.jpg from <paramref name="sFolder"/>, where they are
            /// </summary>
            /// <param name="sFolder">the program folder</param>
            public void Load(string sFolder)
            {
                string _ini = Path.Combine(sFolder, INI);
                if (File.Exists(_ini))
                {
                    // One Name=Value a line, named like the properties; other lines and values that
                    // do not convert to the property's type are skipped.
                    foreach (string _line in File.ReadAllLines(_ini, Encoding.Default))
                    {
                        // The first '=' splits name from value; no '=' gives -1 and a leading '='
                        // gives 0, and both are rejected by the test below.
                        int _split = _line.IndexOf('=');
                        // The name is trimmed and matched case-sensitively against public
                        // properties, so "resultviewuser=False" matches nothing and is skipped.
                        PropertyInfo _property = _split > 0 ? GetType().GetProperty(_line.Substring(0, _split).Trim()) : null;
                        if (_property == null || _property.PropertyType == typeof(Image))
                        {
                            continue;
                        }
                        try
                        {
                            // A converter failure, such as "ResultViewLineIndexUnit=two", throws
                            // here; the empty catch leaves that property at its current value and
                            // moves on to the next line.
                            _property.SetValue(this, TypeDescriptor.GetConverter(_property.PropertyType).ConvertFromInvariantString(_line.Substring(_split + 1).Trim()));
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                string _logo = Path.Combine(sFolder, LOGO);
                if (File.Exists(_logo))
                {
                    // Image.FromFile keeps logo.jpg open while the image lives. A file that isn't
                    // a valid image makes it throw, and that exception leaves Load uncaught.
                    CompanyLogo = Image.FromFile(_logo);
                }
            }

            #endregion
        }
    }
}
