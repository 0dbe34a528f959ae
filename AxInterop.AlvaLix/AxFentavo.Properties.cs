/*
 * Exposes properties of a hosted ActiveX control as .NET properties and gives four of its events
 * thread-safe add and remove accessors. Each property accessor first checks the ocx field. While
 * ocx is null it throws AxHost.InvalidActiveXStateException, naming the property and whether a get
 * or a set was attempted; otherwise it forwards to the same-named member of ocx. Two color
 * properties convert between System.Drawing.Color and the control's OLE color value on every get
 * and set, and every other property passes its value through unchanged. The event accessors update
 * their backing delegate fields with a compare-and-swap retry loop, so concurrent subscriptions
 * are not lost.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace AxAlvaLix
{

	public partial class AxFentavo : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Hidden keeps the Windows Forms designer from writing this value into designer code, so
		/// it is only read from and written to the live control at run time. DispId 168 is the
		/// dispatch identifier of the COM member. The properties below repeat this attribute and
		/// guard pattern with their own ids.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(168)]
		public virtual int InstalledPrinters
		{
			// The guard runs before ocx is touched, so a caller sees InvalidActiveXStateException
			// with PropertyGet rather than a NullReferenceException.
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("InstalledPrinters", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.InstalledPrinters;
			}
			// The same guard with PropertySet; when it throws, value is dropped and nothing
			// reaches the control.
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("InstalledPrinters", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.InstalledPrinters = value;
			}
		}
		/// <summary>
		/// ComAliasName marks the COM-side type as an unsigned 32-bit OLE color, while the .NET
		/// side exposes Color, so both accessors must convert.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(174)]
		[System.Runtime.InteropServices.ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color MarkupMTextColor
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("MarkupMTextColor", AxHost.ActiveXInvokeKind.PropertyGet);
				// GetColorFromOleColor reads the OLE value as 0x00BBGGRR; for example 0x000000FF
				// gives a Color with R=255, G=0, B=0.
				return AxHost.GetColorFromOleColor(ocx.MarkupMTextColor);
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("MarkupMTextColor", AxHost.ActiveXInvokeKind.PropertySet);
				// The reverse conversion: Color.Red is sent as 0x000000FF, that is 255, while a
				// known system color is sent in its system-color index form, not as its current
				// RGB.
				ocx.MarkupMTextColor = AxHost.GetOleColorFromColor(value);
			}
		}
		/// <summary>
		/// The double is forwarded as given; this wrapper does no range or sign check, so zero or
		/// negative widths reach the control unchanged.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(178)]
		public virtual double MarkupDimLineWidth
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("MarkupDimLineWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.MarkupDimLineWidth;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("MarkupDimLineWidth", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MarkupDimLineWidth = value;
			}
		}
		/// <summary>
		/// Typed int rather than bool, and the wrapper does not restrict it to 0 and 1; any integer
		/// round-trips unconverted.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(179)]
		public virtual int IsRasterFormat
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("IsRasterFormat", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.IsRasterFormat;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("IsRasterFormat", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.IsRasterFormat = value;
			}
		}
		/// <summary>
		/// The double spacing is passed straight through in both directions, with no rounding or
		/// unit conversion here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(182)]
		public virtual double MarkupHatchSpacing
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("MarkupHatchSpacing", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.MarkupHatchSpacing;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("MarkupHatchSpacing", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MarkupHatchSpacing = value;
			}
		}
		/// <summary>
		/// Uses the same OLE color conversion as MarkupMTextColor. Reading back a value set from a
		/// named Color gives a Color built from the stored OLE value, which may not compare equal
		/// to the named original even when the RGB matches.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(189)]
		[System.Runtime.InteropServices.ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color MarkupHighlightColor
		{
			get
			{
				// The null check comes before the conversion, so no color translation is attempted
				// on a missing control.
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("MarkupHighlightColor", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetColorFromOleColor(ocx.MarkupHighlightColor);
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("MarkupHighlightColor", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MarkupHighlightColor = AxHost.GetOleColorFromColor(value);
			}
		}
		/// <summary>
		/// The string, null included, is handed to the control as is; no path checking or
		/// normalising happens in this wrapper.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(194)]
		public virtual string MarkupFolder
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("MarkupFolder", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.MarkupFolder;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("MarkupFolder", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MarkupFolder = value;
			}
		}
		/// <summary>
		/// A plain bool pass-through; the designer never stores it because of Hidden, so any value
		/// must be set in code after the control exists.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(214)]
		public virtual bool EnableMarkupContextMenu
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("EnableMarkupContextMenu", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.EnableMarkupContextMenu;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("EnableMarkupContextMenu", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.EnableMarkupContextMenu = value;
			}
		}
		/// <summary>
		/// Exposed as int; the wrapper maps no named values, so callers supply the raw numbers the
		/// control uses.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(215)]
		public virtual int MarkupShowDimText
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("MarkupShowDimText", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.MarkupShowDimText;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("MarkupShowDimText", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MarkupShowDimText = value;
			}
		}
		/// <summary>
		/// Both get and set are exposed, and the setter forwards whatever int it is given without
		/// comparing it to the value the getter returns.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(216)]
		public virtual int FileFontsUsed
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("FileFontsUsed", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.FileFontsUsed;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("FileFontsUsed", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.FileFontsUsed = value;
			}
		}
		/// <summary>
		/// A width forwarded as a double with no clamp; the control alone decides how it treats
		/// out-of-range numbers.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(222)]
		public virtual double MarkupEraserWidth
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("MarkupEraserWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.MarkupEraserWidth;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("MarkupEraserWidth", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MarkupEraserWidth = value;
			}
		}
		/// <summary>
		/// Raw int pass-through; a negative or out-of-range value is not caught here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(225)]
		public virtual int MarkupSelectedHandle
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("MarkupSelectedHandle", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.MarkupSelectedHandle;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("MarkupSelectedHandle", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MarkupSelectedHandle = value;
			}
		}
		/// <summary>
		/// The int is forwarded untouched, so the set of accepted modes lives entirely on the
		/// control side.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(230)]
		public virtual int LineEditModeDefault
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("LineEditModeDefault", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.LineEditModeDefault;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("LineEditModeDefault", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.LineEditModeDefault = value;
			}
		}
		/// <summary>
		/// Same int pass-through as the other mode properties; virtual lets a subclass override it,
		/// and such an override decides for itself whether to keep the null guard.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(237)]
		public virtual int PageViewMode
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("PageViewMode", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PageViewMode;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("PageViewMode", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PageViewMode = value;
			}
		}
		/// <summary>
		/// A bool forwarded as is; it and PrintPageRange are separate control members, and this
		/// wrapper does not keep them consistent.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(238)]
		public virtual bool PrintAllPages
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("PrintAllPages", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PrintAllPages;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("PrintAllPages", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PrintAllPages = value;
			}
		}
		/// <summary>
		/// Typed int despite its name; the value is neither converted to nor restricted to a bool.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(243)]
		public virtual int HaveText
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("HaveText", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.HaveText;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("HaveText", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.HaveText = value;
			}
		}
		/// <summary>
		/// The range text is passed raw; the wrapper neither parses it nor checks its syntax, and
		/// null is forwarded unchanged.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(246)]
		public virtual string PrintPageRange
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("PrintPageRange", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PrintPageRange;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("PrintPageRange", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PrintPageRange = value;
			}
		}
		/// <summary>
		/// Has a setter like every property here; assigning simply forwards the bool to the control
		/// member of the same name.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(247)]
		public virtual bool HaveScanner
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("HaveScanner", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.HaveScanner;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("HaveScanner", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.HaveScanner = value;
			}
		}
		/// <summary>
		/// An int count forwarded in both directions, with no relation checked against
		/// ActivePaperBin.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(249)]
		public virtual int PaperBins
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("PaperBins", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PaperBins;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("PaperBins", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PaperBins = value;
			}
		}
		/// <summary>
		/// Any int is forwarded; nothing here checks it against the PaperBins value, so a mismatch
		/// is left to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(251)]
		public virtual int ActivePaperBin
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("ActivePaperBin", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ActivePaperBin;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("ActivePaperBin", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ActivePaperBin = value;
			}
		}
		/// <summary>
		/// Exposed as int, not bool, and read straight from the control on each access with no
		/// caching.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(252)]
		public virtual int MarkupCanPaste
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("MarkupCanPaste", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.MarkupCanPaste;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("MarkupCanPaste", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MarkupCanPaste = value;
			}
		}
		/// <summary>
		/// Each get reads the control again, so the value is not cached in this wrapper between
		/// calls.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(265)]
		public virtual int NumBookmarks
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("NumBookmarks", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.NumBookmarks;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("NumBookmarks", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.NumBookmarks = value;
			}
		}
		/// <summary>
		/// A bool pass-through; its dispatch id 274 sits next to IsPDFSigned at 275, but each binds
		/// on its own.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(274)]
		public virtual bool IsPDFA
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("IsPDFA", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.IsPDFA;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("IsPDFA", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.IsPDFA = value;
			}
		}
		/// <summary>
		/// Forwarded in both directions like the others; the wrapper adds no dependency on IsPDFA.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(275)]
		public virtual bool IsPDFSigned
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("IsPDFSigned", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.IsPDFSigned;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("IsPDFSigned", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.IsPDFSigned = value;
			}
		}
		/// <summary>
		/// An int count with a setter; the wrapper does not compare it with IsPDFSigned.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(277)]
		public virtual int NumSignatures
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("NumSignatures", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.NumSignatures;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("NumSignatures", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.NumSignatures = value;
			}
		}
		/// <summary>
		/// A plain bool pass-through guarded by the same null check.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(279)]
		public virtual bool OrthoMode
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("OrthoMode", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.OrthoMode;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("OrthoMode", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.OrthoMode = value;
			}
		}
		/// <summary>
		/// Dispatch id 303; the ids in this class rise but skip values, and binding depends on the
		/// id, not on member order.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(303)]
		public virtual bool HaveComplexROP
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("HaveComplexROP", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.HaveComplexROP;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("HaveComplexROP", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.HaveComplexROP = value;
			}
		}
		/// <summary>
		/// EnableHeader, EnableFooter and EnableWatermark are three independent bool members with
		/// consecutive ids 311 to 313; setting one does not touch the others here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(311)]
		public virtual bool EnableHeader
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("EnableHeader", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.EnableHeader;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("EnableHeader", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.EnableHeader = value;
			}
		}
		/// <summary>
		/// Same bool forwarding as EnableHeader, under its own dispatch id.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(312)]
		public virtual bool EnableFooter
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("EnableFooter", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.EnableFooter;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("EnableFooter", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.EnableFooter = value;
			}
		}
		/// <summary>
		/// Same bool forwarding as the two properties above, under its own dispatch id.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(313)]
		public virtual bool EnableWatermark
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("EnableWatermark", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.EnableWatermark;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("EnableWatermark", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.EnableWatermark = value;
			}
		}
		/// <summary>
		/// The path string, null included, is forwarded without existence or format checks.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(314)]
		public virtual string SymbolLibraryPath
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("SymbolLibraryPath", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SymbolLibraryPath;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("SymbolLibraryPath", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SymbolLibraryPath = value;
			}
		}
		/// <summary>
		/// A bool pass-through; it is not linked in this wrapper to MarkupDimLineWidth or
		/// MarkupEraserWidth.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(327)]
		public virtual bool MarkupEnableLineWidth
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("MarkupEnableLineWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.MarkupEnableLineWidth;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("MarkupEnableLineWidth", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MarkupEnableLineWidth = value;
			}
		}
		/// <summary>
		/// Has a setter despite reading like a capability flag; the bool is simply forwarded.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(333)]
		public virtual bool OCRAvailable
		{
			get
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("OCRAvailable", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.OCRAvailable;
			}
			set
			{
				if( ocx == null ) throw new AxHost.InvalidActiveXStateException("OCRAvailable", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.OCRAvailable = value;
			}
		}
		/// <summary>
		/// These custom accessors replace the default event field handling. mouseMoveEvent is the
		/// backing delegate, and add and remove differ only in using Combine or Remove.
		/// </summary>
		public event _DFentavoEvents_MouseMoveEventHandler MouseMoveEvent
		{
			add
			{
				_DFentavoEvents_MouseMoveEventHandler current, updated;
				do
				{
					// Takes a snapshot of the field. Combine builds a new delegate and leaves
					// current untouched, so if another thread replaces the field meanwhile, this
					// snapshot is stale and the exchange below fails.
					current = mouseMoveEvent;
					// The loop ends only when CompareExchange returns the snapshot, meaning
					// updated was stored. For example, threads A and B both read null and A stores
					// its handler; B's exchange then returns A's delegate, so B retries and stores
					// a chain of two handlers.
					updated = (_DFentavoEvents_MouseMoveEventHandler) System.Delegate.Combine(current, value);
				}
				while( Interlocked.CompareExchange(ref mouseMoveEvent, updated, current) != current );
			}
			remove
			{
				_DFentavoEvents_MouseMoveEventHandler current, updated;
				do
				{
					current = mouseMoveEvent;
					// Remove drops the last matching entry. Removing a handler that was never
					// added yields current itself, and removing the only handler yields null,
					// which is stored like any other value.
					updated = (_DFentavoEvents_MouseMoveEventHandler) System.Delegate.Remove(current, value);
				}
				while( Interlocked.CompareExchange(ref mouseMoveEvent, updated, current) != current );
			}
		}
		/// <summary>
		/// Uses the standard EventHandler type but the same lock-free pattern, backed by dblClick.
		/// </summary>
		public event System.EventHandler DblClick
		{
			add
			{
				EventHandler current, updated;
				do
				{
					current = dblClick;
					// Combining with a null value returns current, so adding null stores the
					// unchanged delegate after one successful exchange.
					updated = (EventHandler) System.Delegate.Combine(current, value);
				}
				while( Interlocked.CompareExchange(ref dblClick, updated, current) != current );
			}
			remove
			{
				EventHandler current, updated;
				do
				{
					current = dblClick;
					// Removing from a null field returns null, so an unsubscribe before any
					// subscribe succeeds on the first pass and leaves the field null.
					updated = (EventHandler) System.Delegate.Remove(current, value);
				}
				while( Interlocked.CompareExchange(ref dblClick, updated, current) != current );
			}
		}
		/// <summary>
		/// Backed by progress; with several threads subscribing, each one loops until its own
		/// exchange succeeds, so no addition overwrites another.
		/// </summary>
		public event _DFentavoEvents_ProgressEventHandler Progress
		{
			add
			{
				_DFentavoEvents_ProgressEventHandler current, updated;
				do
				{
					// Reads progress fresh on every pass; a retried attempt always combines with
					// the latest chain, not the first snapshot.
					current = progress;
					updated = (_DFentavoEvents_ProgressEventHandler) System.Delegate.Combine(current, value);
				}
				while( Interlocked.CompareExchange(ref progress, updated, current) != current );
			}
			remove
			{
				_DFentavoEvents_ProgressEventHandler current, updated;
				do
				{
					current = progress;
					// A handler added twice needs two removals, since each Remove takes out only
					// one occurrence.
					updated = (_DFentavoEvents_ProgressEventHandler) System.Delegate.Remove(current, value);
				}
				while( Interlocked.CompareExchange(ref progress, updated, current) != current );
			}
		}
		/// <summary>
		/// Backed by mouseDownEvent; the same compare-and-swap loop guards both add and remove.
		/// </summary>
		public event _DFentavoEvents_MouseDownEventHandler MouseDownEvent
		{
			add
			{
				_DFentavoEvents_MouseDownEventHandler current, updated;
				do
				{
					// Snapshot for the exchange; the comparison is by reference, so only an
					// unchanged field lets the write through.
					current = mouseDownEvent;
					updated = (_DFentavoEvents_MouseDownEventHandler) System.Delegate.Combine(current, value);
				}
				while( Interlocked.CompareExchange(ref mouseDownEvent, updated, current) != current );
			}
			remove
			{
				_DFentavoEvents_MouseDownEventHandler current, updated;
				do
				{
					current = mouseDownEvent;
					// Computes the shortened chain from the snapshot; if the exchange fails, the
					// next pass recomputes it from the newer field value.
					updated = (_DFentavoEvents_MouseDownEventHandler) System.Delegate.Remove(current, value);
				}
				while( Interlocked.CompareExchange(ref mouseDownEvent, updated, current) != current );
			}
		}
	}
}
