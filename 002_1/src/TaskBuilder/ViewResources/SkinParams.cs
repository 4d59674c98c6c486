/*
 * Holds fixed settings shared by the views: file extensions, the comment marker, product and
 * folder names, navigation panel colors, printer-type names, a map from header prefixes to printer
 * types, and a color scheme for each network printer status. The three printer-name arrays are
 * parallel, with 12 entries each, so the same position describes the same printer.
 * CompactPrinterTypeString is read by the integer value of PrinterType through the extension
 * method ToCompactPrinterName, so its order has to follow that enum. The closing fields set the
 * color and rectangle for the version text.
 */
using System.Collections.Generic;
using System.Drawing;
using TaskBuilder.view.utils;

namespace TaskBuilder.ViewResources
{
    public static class SkinParams
    {
        public const string TaskFileExtension = ".eptf";
        public const string WrongTaskFileExtension = ".plgx";

        /// <summary>
        /// This marker also appears, after a ';', at the start of every key in
        /// CommentPrefixPrinterNames.
        /// </summary>
        public const string CommentPrefix = "PRINTOFORMER";
        public const string CommentNozzleAlias = "NOZZLE";

        public const string TaskBuilderVersion = "1.1.52";
        public const string ProductName = "Printoformer";

        public const string RegCompanyName = "Evvodor";
        public const string RegProductName = "Printoformer";
        public const string ParamsFolder = "Evvodor";
        public const string ProgramFolder = "Printoformer";

        /// <summary>
        /// The name is looked up by the enum's integer value, so value 0 gives "DesignerXPro". A
        /// value outside 0 to 11 throws IndexOutOfRangeException.
        /// </summary>
        public static string ToCompactPrinterName(this PrinterType type) { return CompactPrinterTypeString[(int)type]; }

        /// <summary>
        /// Active, hovered and passive panel fill colors, each with a matching text color where one
        /// is given.
        /// </summary>
        public static readonly Color NavigationPanelActiveColor = Color.FromArgb(70, 83, 160);
        public static readonly Color NavigationPanelActiveTextColor = Color.FromArgb(255, 255, 255);
        public static readonly Color NavigationPanelHoveredColor = Color.FromArgb(123, 129, 190);
        public static readonly Color NavigationPanelPassiveColor = Color.FromArgb(235, 235, 235);
        public static readonly Color NavigationPanelPassiveTextColor = Color.FromArgb(48, 48, 48);

        /// <summary>
        /// This array runs parallel to PrinterTypeString and CompactPrinterTypeString. Positions 6
        /// and 7 both read "DC", and only the compact names tell them apart.
        /// </summary>
        public static readonly string[] ShortPrinterTypeString =
        {
            "DPX", "DP", "D", "DX", "DXL", "DPXL", "DC", "DC", "S", "L", "JS", "JL"
        };

        /// <summary>
        /// Positions 6 and 7 both read "Designer Classic". Those same positions give
        /// DesignerClassic and DesignerClassicAdv in the compact array.
        /// </summary>
        public static readonly string[] PrinterTypeString =
        {
            "Designer X PRO", "Designer PRO 250", "Designer", "Designer X", "Designer XL",
            "Designer XL PRO", "Designer Classic", "Designer Classic", "Evvodor S", "Evvodor L", "Evvodor JS", "Evvodor JL"
        };

        /// <summary>
        /// This array is private and is reached only through ToCompactPrinterName, and each of its
        /// 12 names is distinct.
        /// </summary>
        private static readonly string[] CompactPrinterTypeString =
        {
            "DesignerXPro", "DesignerPRO250", "Designer", "DesignerX", "DesignerXL",
            "DesignerXLPro", "DesignerClassic", "DesignerClassicAdv", "EvvodorS", "EvvodorL", "EvvodorJS", "EvvodorJL"
        };

        /// <summary>
        /// Each key is ';' plus CommentPrefix plus a model suffix. Several keys begin with another
        /// key's text: ";PRINTOFORMER_X" begins ";PRINTOFORMER_X_PRO" and ";PRINTOFORMER_XL", and
        /// ";PRINTOFORMER_DESIGNER" begins ";PRINTOFORMER_DESIGNER_CL". The S, L, JS and JL
        /// prefixes map to the PrinterType members ending in 2.
        /// </summary>
        public static readonly Dictionary<string, PrinterType> CommentPrefixPrinterNames =
            new Dictionary<string, PrinterType>
            {
                {";PRINTOFORMER_X_PRO", PrinterType.DesignerXPro},
                {";PRINTOFORMER_PRO_250", PrinterType.DesignerPRO250},
                {";PRINTOFORMER_DESIGNER_CL", PrinterType.DesignerClassic},
                {";PRINTOFORMER_DESIGNER", PrinterType.Designer},
                {";PRINTOFORMER_XL_PRO", PrinterType.DesignerXLPro},
                {";PRINTOFORMER_XL", PrinterType.DesignerXL},
                {";PRINTOFORMER_X", PrinterType.DesignerX},
                {";PRINTOFORMER_JL", PrinterType.DesignerXLPro2},
                {";PRINTOFORMER_L", PrinterType.DesignerXL2},
                {";PRINTOFORMER_JS", PrinterType.DesignerXPro2},
                {";PRINTOFORMER_S", PrinterType.DesignerX2}
            };

        /// <summary>
        /// Each status listed here maps to a frame color, icon color and progress color, plus a
        /// Pulsing flag. Only the twelve statuses shown are keys, so indexing with any other
        /// NetPrinterStatus throws KeyNotFoundException. Most entries keep a white frame. Only
        /// npsCriticalError, npsService, npsPrintDone and npsAdjectiveWarning use the status color
        /// for the frame too.
        /// </summary>
        public static readonly Dictionary<NetPrinterStatus, PrinterStatusColorScheme> PrinterStateColorSchemes = new Dictionary<NetPrinterStatus, PrinterStatusColorScheme>
        {
            {
                NetPrinterStatus.npsConnectionError, new PrinterStatusColorScheme
                {
                    FrameColor = Color.FromArgb(255, 255, 255),
                    IconColor = Color.Gray,
                    ProgressColor = Color.LightGray, Pulsing = false
                }
            },
            {
                NetPrinterStatus.npsPrintProblem, new PrinterStatusColorScheme
                {
                    FrameColor = Color.FromArgb(255, 255, 255),
                    IconColor = Color.FromArgb(134, 192, 238),
                    ProgressColor = Color.FromArgb(134, 192, 238), Pulsing = false
                }
            },
            {
                NetPrinterStatus.npsCriticalError, new PrinterStatusColorScheme
                {
                    FrameColor = Color.FromArgb(204, 123, 94),
                    IconColor = Color.FromArgb(204, 123, 94),
                    ProgressColor = Color.FromArgb(204, 123, 94), Pulsing = true
                }
            },
            {
                NetPrinterStatus.npsWaitUser, new PrinterStatusColorScheme
                {
                    FrameColor = Color.FromArgb(255, 255, 255),
                    IconColor = Color.FromArgb(207, 134, 86),
                    ProgressColor = Color.FromArgb(207, 134, 86), Pulsing = false
                }
            },
            {
                NetPrinterStatus.npsWaitNewTask, new PrinterStatusColorScheme
                {
                    FrameColor = Color.FromArgb(255, 255, 255),
                    IconColor = Color.FromArgb(56, 65, 85),
                    ProgressColor = Color.FromArgb(56, 65, 85), Pulsing = true
                }
            },
            {
                NetPrinterStatus.npsWaitNewTaskReady, new PrinterStatusColorScheme
                {
                    FrameColor = Color.FromArgb(255, 255, 255),
                    IconColor = Color.FromArgb(146, 180, 117),
                    ProgressColor = Color.FromArgb(146, 180, 117), Pulsing = true
                }
            },
            {
                NetPrinterStatus.npsService, new PrinterStatusColorScheme
                {
                    FrameColor = Color.FromArgb(224, 195, 96), IconColor = Color.FromArgb(224, 195, 96),
                    ProgressColor = Color.FromArgb(224, 195, 96), Pulsing = true
                }
            },

            {
                NetPrinterStatus.npsMainPrint, new PrinterStatusColorScheme
                {
                    FrameColor = Color.FromArgb(255, 255, 255),
                    IconColor = Color.FromArgb(56, 65, 85),
                    ProgressColor = Color.FromArgb(56, 65, 85), Pulsing = false
                }
            },
            {
                NetPrinterStatus.npsPrintDone, new PrinterStatusColorScheme
                {
                    FrameColor = Color.FromArgb(146, 180, 117),
                    IconColor = Color.FromArgb(146, 180, 117),
                    ProgressColor = Color.FromArgb(146, 180, 117), Pulsing = true
                }
            },
            {
                NetPrinterStatus.npsPrintPaused, new PrinterStatusColorScheme
                {
                    FrameColor = Color.FromArgb(255, 255, 255),
                    IconColor = Color.FromArgb(224, 195, 96),
                    ProgressColor = Color.FromArgb(224, 195, 96), Pulsing = true
                }
            },
            {
                NetPrinterStatus.npsAdjectiveWarning, new PrinterStatusColorScheme
                {
                    FrameColor = Color.FromArgb(207, 134, 86),
                    IconColor = Color.FromArgb(207, 134, 86),
                    ProgressColor = Color.FromArgb(207, 134, 86), Pulsing = true
                }
            },
            {
                NetPrinterStatus.npsUpdateDownload, new PrinterStatusColorScheme
                {
                    FrameColor = Color.FromArgb(255, 255, 255),
                    IconColor = Color.FromArgb(131, 147, 202),
                    ProgressColor = Color.FromArgb(131, 147, 202), Pulsing = false
                }
            },
        };
        /// <summary>
        /// This black is paired with LoadingVersionDrawRect below.
        /// </summary>
        public static readonly Color LoadingVersionFontColor = Color.FromArgb(0, 0, 0);
        /// <summary>
        /// The rectangle starts at (348, 361) and is 100 by 30, so it covers x from 348 to 448 and
        /// y from 361 to 391.
        /// </summary>
        public static readonly RectangleF LoadingVersionDrawRect = new RectangleF(
            new PointF(348, 361), new SizeF(100, 30));
    }
}
