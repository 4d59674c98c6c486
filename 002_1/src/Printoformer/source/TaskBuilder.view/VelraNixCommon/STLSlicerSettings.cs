/*
 * Part of a settings user control that declares two private callback signatures, one taking no
 * arguments and one taking text, a ProgressBarStyle and an int, plus a four-member tab kind enum.
 */
using System.Drawing;
using System.Windows.Forms;
using Slicer.Engine.StlFormat;
using Slicer.Engine;
using TaskBuilder.model;
using TaskBuilder.view.utils;
using Slicer.Engine.Gen_5;
using System.Security.Policy;
using WinRectangle = System.Drawing.Rectangle;
using WinPoint = System.Drawing.Point;
using System.Management;
using System.Security.Cryptography;
using static TaskBuilder.view.VelraNixCommon.STLSlicerSettings;
using UtilsLibNet;
using Newtonsoft.Json;
using NLog.Targets;
using System.Runtime.CompilerServices;
using System.Security;

namespace TaskBuilder.view.VelraNixCommon
{
    public partial class STLSlicerSettings: UserControl
    {
        private delegate void InfoDispose();
        private delegate void InfoSend(string str, ProgressBarStyle style, int value);

		/// <summary>
		/// The enum is backed by int, so its members take values 0 to 3 in declaration order; casts
		/// to or from ints depend on that order.
		/// </summary>
		private enum ParamsTabType: int
        {
			cpttPrintResolution,
			cpttSupport,
			cpttISupport,
			cpttOther,
		}

    }
}
