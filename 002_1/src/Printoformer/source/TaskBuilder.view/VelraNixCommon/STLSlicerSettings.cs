using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Slicer.Engine.StlFormat;
using Slicer.Engine.HelperClasses;
using Slicer.Engine;
using TaskBuilder.controller;
using TaskBuilder.model;
using TaskBuilder.view.oglwidget;
using TaskBuilder.view.utils;
using TaskBuilder.utils;
using TaskBuilder.netSupport;
using TaskBuilder.view.VelraNixCommon.SocialParams;
using TaskBuilder.widgets.rotatemachineparamsui;
using Slicer.Engine.SupportCollection;
using Slicer.Engine.Gen_5;
using System.Security.Policy;
using ClipperLib;
using ClipperLibGen4;
using Slicer.Engine.PrintSegmentInfo;
using WinRectangle = System.Drawing.Rectangle;
using WinPoint = System.Drawing.Point;
using System.Management;
using PrinterManager.Printer;
using TaskBuilder.Connection;
using TaskBuilder.view.VelraNixCommon.NetSortImages;
using System.Security.Cryptography;
using Microsoft.WindowsAPICodePack.Shell;
using SliceWidthCalcNet;
using SVGLib;
using SVGLib.SVGElements;
using static TaskBuilder.view.VelraNixCommon.STLSlicerSettings;
using UtilsLibNet;
using netDxf.Entities;
using Newtonsoft.Json;
using NLog.Targets;
using Slicer.Engine.StlFormat.Primitive;
using System.Runtime.CompilerServices;
using System.Security;

namespace TaskBuilder.view.VelraNixCommon
{
    public partial class STLSlicerSettings: UserControl
    {
        private delegate void InfoDispose();
        private delegate void InfoSend(string str, ProgressBarStyle style, int value);

		private enum ParamsTabType: int
        {
			cpttPrintResolution,
			cpttSupport,
			cpttISupport,
			cpttOther,
		}

    }
}
