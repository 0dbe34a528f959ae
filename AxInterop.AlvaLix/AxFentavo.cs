/*
 * Hosts a COM ActiveX control, fixed by one class id, as a Windows Forms control by deriving from
 * AxHost. Every property forwards its get and set to the dispatch interface held in ocx. BackColor
 * and ForeColor fall back to the values kept on the base Control when that interface is absent or
 * its properties are not yet valid, while every other property throws InvalidActiveXStateException
 * instead. Colour values cross the boundary through AxHost's OLE colour converters. Further fields
 * keep an event multicaster, a connection-point cookie and one backing delegate per event for the
 * rest of the partial class.
 */
namespace AxAlvaLix
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [DefaultEvent("Progress"), DesignTimeVisible(true), ClsidAttribute("{d4702a26-a9e2-11d3-88af-8433f40dff7a}")]
    public partial class AxFentavo : AxHost
    {
        /// <summary>
        /// Interface to the live COM object. While it is null no call can reach the control, so
        /// each accessor below checks it first and then either falls back to a base value or
        /// throws.
        /// </summary>
        private AlvaLix._DFentavo ocx;
        private AxFentavoEventMulticaster eventMulticaster;
        /// <summary>
        /// ConnectionPointCookie records an advise on a COM connection point, and its Disconnect
        /// call is what ends that link, so the reference has to be kept for as long as the
        /// subscription should last.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// One backing delegate field per event, each holding the combined handlers for that event
        /// and typed by the delegate that event's arguments need.
        /// </summary>
        private _DFentavoEvents_MouseMoveEventHandler mouseMoveEvent;
        /// <summary>
        /// dblClick, zoomChanged and fileLoadComplete are the three fields typed as plain
        /// EventHandler, so those events carry only sender and EventArgs with no custom argument
        /// object.
        /// </summary>
        private EventHandler dblClick;
        private _DFentavoEvents_ProgressEventHandler progress;
        private _DFentavoEvents_MouseDownEventHandler mouseDownEvent;
        private _DFentavoEvents_MouseUpEventHandler mouseUpEvent;
        private _DFentavoEvents_KeyDownEventHandler keyDownEvent;
        private _DFentavoEvents_KeyUpEventHandler keyUpEvent;
        private _DFentavoEvents_AfterPrintEventHandler afterPrint;
        private _DFentavoEvents_NewElementCreatedEventHandler newElementCreated;
        private _DFentavoEvents_CalibrationCompleteEventHandler calibrationComplete;
        private _DFentavoEvents_ElementDeletedEventHandler elementDeleted;
        private _DFentavoEvents_MeasureCompleteEventHandler measureComplete;
        private _DFentavoEvents_MeasuredValueEventHandler measuredValue;
        private _DFentavoEvents_CounterCompletedEventHandler counterCompleted;
        private _DFentavoEvents_FileOpenPasswordEventHandler fileOpenPassword;
        private _DFentavoEvents_MarkupMouseHoverEventHandler markupMouseHover;
        private _DFentavoEvents_DeleteElementConfirmEventHandler deleteElementConfirm;
        private _DFentavoEvents_ElementModifiedEventHandler elementModified;
        private EventHandler zoomChanged;
        private EventHandler fileLoadComplete;
        private _DFentavoEvents_ElementUndoEventHandler elementUndo;
        private _DFentavoEvents_ElementSelectedEventHandler elementSelected;
        private _DFentavoEvents_OpenHyperlinkEventHandler openHyperlink;
        private _DFentavoEvents_PageChangedEventHandler pageChanged;
        private _DFentavoEvents_ActionCompletedEventHandler actionCompleted;
        private _DFentavoEvents_FileDragOpenEventHandler fileDragOpen;
        private _DFentavoEvents_HotspotHoverEventHandler hotspotHover;
        private _DFentavoEvents_HotspotClickEventHandler hotspotClick;

        /// <summary>
        /// The class id passed to AxHost here is the same GUID as in ClsidAttribute on the class.
        /// Both name the COM class to host, so they must be kept identical when either is changed.
        /// </summary>
        public AxFentavo() : base("d4702a26-a9e2-11d3-88af-8433f40dff7a")
        {
            // Registering the delegate is what lets AxHost.ShowAboutBox route to this class's
            // AboutBox method; without this call ShowAboutBox has nothing to invoke.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// DispId -501 is the standard OLE stock id for the back colour, and ComAliasName records
        /// that the COM side holds the value as a 32-bit OLE colour rather than a Color. Hidden
        /// serialization keeps the designer from writing this value into the form's designer code.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-501), ComAliasName("System.UInt32")]
        public override Color BackColor
        {
            // Reads the control only when ocx exists and PropsValid() reports that its properties
            // can be queried. Otherwise it returns the value last stored on the base Control, so
            // this getter never throws for a missing control.
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    // GetColorFromOleColor turns the 0x00BBGGRR integer into a Color; for example,
                    // OLE 0x000000FF comes back as pure red, because red sits in the low byte.
                    return GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                // The base value is written first and unconditionally, so a colour set before the
                // COM object exists is still held by Control and is what the getter returns until
                // the control can be read.
                base.BackColor = value;
                // Unlike the getter, this path does not consult PropsValid(); the value is pushed
                // to the control as soon as ocx is non-null.
                if (this.ocx != null)
                {
                    // GetOleColorFromColor packs the colour back into OLE form: Color.Red becomes
                    // 0x000000FF, and a system colour such as SystemColors.Window is sent as a
                    // system-colour code rather than as its current RGB.
                    this.ocx.BackColor = GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Mirrors BackColor under stock id -513: the same fallback to base.ForeColor on read, and
        /// on set the same order of writing to the base first and then forwarding.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-513), ComAliasName("System.UInt32")]
        public override Color ForeColor
        {
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    return GetColorFromOleColor(this.ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                if (this.ocx != null)
                {
                    this.ocx.ForeColor = GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Every property from here to the end follows one rule. With ocx null, both get and set
        /// throw InvalidActiveXStateException, naming the property and saying whether it was a read
        /// or a write. Otherwise the value passes through unchanged, with no check or conversion in
        /// this wrapper.
        /// </summary>
        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AdjustColorFlag
        {
            get
            {
                if (this.ocx == null)
                {
                    // The property name and ActiveXInvokeKind carried by the exception tell a
                    // caller which member failed and in which direction; reading AdjustColorFlag
                    // too early, for example, reports ("AdjustColorFlag", PropertyGet).
                    throw new InvalidActiveXStateException("AdjustColorFlag", ActiveXInvokeKind.PropertyGet);
                }
                // InvalidActiveXStateException covers only the null case. A failure raised by the
                // COM object during the call reaches the caller as the runtime's interop exception
                // instead.
                return this.ocx.AdjustColorFlag;
            }
            set
            {
                if (this.ocx == null)
                {
                    // A write made before the control exists is not remembered anywhere; it throws
                    // rather than being applied later, which is the opposite of how the BackColor
                    // setter behaves.
                    throw new InvalidActiveXStateException("AdjustColorFlag", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AdjustColorFlag = value;
            }
        }

        /// <summary>
        /// An int passed straight through: zero, negative or very large values reach the control as
        /// given, because nothing here limits the range.
        /// </summary>
        [DispId(14), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ArcResolution
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ArcResolution", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ArcResolution;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ArcResolution", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ArcResolution = value;
            }
        }

        /// <summary>
        /// Hex 0x14 equals decimal 20. The ids in this class are written in either base and are not
        /// in declaration order, so the attribute, not the property's position, gives its id.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x14)]
        public virtual bool AntiAliaseRaster
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("AntiAliaseRaster", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AntiAliaseRaster;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("AntiAliaseRaster", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AntiAliaseRaster = value;
            }
        }

        /// <summary>
        /// Each read asks the control for its current state rather than returning a copy cached on
        /// the .NET side, so the value can never be stale relative to the control.
        /// </summary>
        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Monochrome
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Monochrome", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Monochrome;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Monochrome", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Monochrome = value;
            }
        }

        [DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TrueSize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("TrueSize", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TrueSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("TrueSize", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TrueSize = value;
            }
        }

        /// <summary>
        /// Like every flag here, it has no .NET-side default; until ocx is set, even reading it
        /// throws, so form setup code has to wait for the control before touching it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
        public virtual bool ShowScrollBars
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ShowScrollBars", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowScrollBars;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ShowScrollBars", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowScrollBars = value;
            }
        }

        /// <summary>
        /// Stock id -504. Unlike BackColor and ForeColor, this stock property overrides nothing on
        /// the base class and has no fallback, and its short value is forwarded with no check
        /// against any set of styles.
        /// </summary>
        [DispId(-504), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short BorderStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("BorderStyle", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("BorderStyle", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// The write changes only this one value on the control; no other property in this class is
        /// touched or refreshed as a result.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(15)]
        public virtual bool CreateMultiPageFiles
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("CreateMultiPageFiles", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CreateMultiPageFiles;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("CreateMultiPageFiles", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CreateMultiPageFiles = value;
            }
        }

        /// <summary>
        /// No bounds check: a page number of 0, a negative number or one past the last page is
        /// handed to the control as is, and the control alone decides what happens next.
        /// </summary>
        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CurrentPage
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("CurrentPage", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentPage;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("CurrentPage", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentPage = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x17)]
        public virtual bool Grayscale
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Grayscale", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Grayscale;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Grayscale", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Grayscale = value;
            }
        }

        /// <summary>
        /// Converted like BackColor but without its fallback: with ocx null it throws, and
        /// PropsValid() is not consulted, so an early read during form setup fails where BackColor
        /// would succeed.
        /// </summary>
        [ComAliasName("System.UInt32"), DispId(0x19), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color WorkspaceColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("WorkspaceColor", ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.WorkspaceColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("WorkspaceColor", ActiveXInvokeKind.PropertySet);
                }
                // For example, Color.FromArgb(0, 128, 255) is sent as OLE 0x00FF8000: blue 0xFF in
                // the third byte, green 0x80 in the second and red 0x00 in the low byte.
                this.ocx.WorkspaceColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Typed int, not bool, so values beyond 0 and 1 can be passed and are forwarded unchanged;
        /// the same holds for Flip, CenterImage and the other int-typed properties below.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x1e)]
        public virtual int Mirror
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Mirror", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Mirror;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Mirror", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Mirror = value;
            }
        }

        [DispId(0x11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ScalePenTable
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ScalePenTable", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScalePenTable;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ScalePenTable", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScalePenTable = value;
            }
        }

        /// <summary>
        /// The enum is passed through without validation; an integer cast to enumVerticalAlign
        /// outside its defined members still reaches the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x15)]
        public virtual AlvaLix.enumVerticalAlign ExportAlignmentV
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ExportAlignmentV", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExportAlignmentV;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ExportAlignmentV", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ExportAlignmentV = value;
            }
        }

        /// <summary>
        /// Counterpart of ExportAlignmentV with its own enum type, so the compiler rejects passing
        /// a vertical value here or a horizontal one there.
        /// </summary>
        [DispId(0x16), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual AlvaLix.enumHorizontalAlign ExportAlignmentH
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ExportAlignmentH", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExportAlignmentH;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ExportAlignmentH", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ExportAlignmentH = value;
            }
        }

        /// <summary>
        /// Read and written as a plain int with no mapping, so the caller must supply whatever
        /// integer encoding the control expects.
        /// </summary>
        [DispId(0x18), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CenterImage
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("CenterImage", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CenterImage;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("CenterImage", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CenterImage = value;
            }
        }

        [DispId(0x21), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableDithering
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("EnableDithering", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableDithering;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("EnableDithering", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableDithering = value;
            }
        }

        /// <summary>
        /// This flag lives on the control only; setting it does not change the about-box delegate
        /// registered in the constructor.
        /// </summary>
        [DispId(0x12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableAboutBox
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("EnableAboutBox", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableAboutBox;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("EnableAboutBox", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableAboutBox = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
        public virtual bool EnableContextMenu
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("EnableContextMenu", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableContextMenu;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("EnableContextMenu", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableContextMenu = value;
            }
        }

        /// <summary>
        /// Stored separately from EnableContextMenu; each flag is written on its own, and setting
        /// one here does not change the other.
        /// </summary>
        [DispId(0x13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableContextMenuPrint
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("EnableContextMenuPrint", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableContextMenuPrint;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("EnableContextMenuPrint", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableContextMenuPrint = value;
            }
        }

        /// <summary>
        /// Another int-typed value forwarded without translation; a read returns exactly what the
        /// control reports, including values no caller has set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x20)]
        public virtual int FillPolygons
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("FillPolygons", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FillPolygons;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("FillPolygons", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FillPolygons = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x1d)]
        public virtual int Flip
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Flip", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Flip;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Flip", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Flip = value;
            }
        }

        /// <summary>
        /// Has both a getter and a setter, so assigning it is allowed and, like the rest, goes
        /// straight to the control without any check here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x1b)]
        public virtual int HaveRaster
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("HaveRaster", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HaveRaster;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("HaveRaster", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HaveRaster = value;
            }
        }

        /// <summary>
        /// Being a plain forward, any effect of this flag happens inside the control; this wrapper
        /// triggers no reload or refresh when it changes.
        /// </summary>
        [DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool LoadEmbeddedRaster
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LoadEmbeddedRaster", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LoadEmbeddedRaster;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LoadEmbeddedRaster", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LoadEmbeddedRaster = value;
            }
        }

        /// <summary>
        /// Independent of ScalePenTable in this code: each of the two flags is forwarded on its
        /// own, and neither setter reads or adjusts the other.
        /// </summary>
        [DispId(0x10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UsePenTable
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("UsePenTable", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UsePenTable;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("UsePenTable", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UsePenTable = value;
            }
        }

        /// <summary>
        /// UseDefaultPrinter is bool while the two paper-size properties below are int, so code
        /// moving values between them must convert the type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(13)]
        public virtual bool UseDefaultPrinter
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("UseDefaultPrinter", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UseDefaultPrinter;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("UseDefaultPrinter", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UseDefaultPrinter = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x1f)]
        public virtual int UseDefaultPaperSize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("UseDefaultPaperSize", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UseDefaultPaperSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("UseDefaultPaperSize", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UseDefaultPaperSize = value;
            }
        }

        /// <summary>
        /// Stored independently of UseDefaultPaperSize; setting both is allowed here, and any
        /// precedence between them is left to the control.
        /// </summary>
        [DispId(0x1a), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int UseFilePaperSize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("UseFilePaperSize", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UseFilePaperSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("UseFilePaperSize", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UseFilePaperSize = value;
            }
        }

        /// <summary>
        /// Forwarded as an int like HaveRaster; a read returns the control's own current value, not
        /// the last value written through this class.
        /// </summary>
        [DispId(0x1c), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TransparentRaster
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("TransparentRaster", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TransparentRaster;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("TransparentRaster", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TransparentRaster = value;
            }
        }

        /// <summary>
        /// Independent flags: this wrapper neither checks nor enforces any combination of
        /// PrintFitToPaper, PrintCenterOnPaper and PrintScale.
        /// </summary>
        [DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PrintFitToPaper
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintFitToPaper", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintFitToPaper;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintFitToPaper", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintFitToPaper = value;
            }
        }

        [DispId(9), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PrintCenterOnPaper
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintCenterOnPaper", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintCenterOnPaper;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintCenterOnPaper", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintCenterOnPaper = value;
            }
        }

        /// <summary>
        /// Any double, including 0, negative values or NaN, passes through unchecked, and the
        /// wrapper does no arithmetic or rounding on it.
        /// </summary>
        [DispId(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double PrintScale
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintScale", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintScale;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintScale", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintScale = value;
            }
        }

        /// <summary>
        /// Passed as a double with no normalisation here; 450 is sent as 450, not reduced to 90.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
        public virtual double Rotation
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Rotation", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Rotation;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Rotation", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Rotation = value;
            }
        }

        /// <summary>
        /// Read from the control on every access rather than cached, so if the control alters the
        /// factor itself, the next read shows the new value without this class being notified.
        /// </summary>
        [DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double ZoomFactor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ZoomFactor", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ZoomFactor;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ZoomFactor", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ZoomFactor = value;
            }
        }
    }
}
