/*
 * Wraps a COM player control as a Windows Forms control, so a form can host it and drive it
 * through ordinary .NET properties, methods and events. AxHost creates the COM instance from the
 * class ID given to the constructor, then calls AttachInterfaces, which stores the typed interface
 * in ocx. Almost every property and method first checks ocx and throws
 * InvalidActiveXStateException while it is null; otherwise it forwards the call unchanged.
 * CreateSink connects an event multicaster to the control's event interface, and the internal
 * RaiseOn methods turn those notifications into the public .NET events. DetachSink ends that
 * connection when AxHost tears the control down.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace AxRendaTra {

	/// <summary>
	/// DefaultEvent makes OnLoading the handler the designer creates on double-click.
	/// ClsidAttribute carries the same class ID the constructor passes to AxHost, so the two must
	/// stay identical or design-time and runtime creation would target different COM classes.
	/// </summary>
	[DefaultEvent("OnLoading")]
	[AxHost.ClsidAttribute("{4ba9089c-ddfc-4206-b937-74484b06d305}")]
	[DesignTimeVisible(true)]
	public class AxFBPlayer:AxHost {

		/// <summary>
		/// Typed view of the hosted COM object. It stays null until AttachInterfaces succeeds, and
		/// every guarded member below reads it to decide between forwarding the call and throwing.
		/// </summary>
		private RendaTra.IFBPlayer ocx;

		/// <summary>
		/// Receives the COM control's event callbacks; created in CreateSink and handed to the
		/// connection point as the sink object.
		/// </summary>
		private AxFBPlayerEventMulticaster eventMulticaster;

		/// <summary>
		/// Handle for the event subscription made in CreateSink; DetachSink disconnects through it.
		/// It stays unset if CreateSink fails before or during construction of the cookie.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;


		/// <summary>
		/// Passes the class ID to AxHost, which uses it to create the COM instance later, when the
		/// control is sited or its handle is created, not here; ocx is still null after this
		/// constructor returns.
		/// </summary>
		public AxFBPlayer() : base ("4ba9089c-ddfc-4206-b937-74484b06d305") {
		}


		/// <summary>
		/// Raised through RaiseOnOnLoading; it stays silent unless CreateSink managed to connect
		/// the multicaster to the control.
		/// </summary>
		public event _IFBPlayerEvents_OnLoadingEventHandler OnLoading;


		public event _IFBPlayerEvents_OnPauseEventHandler OnPause;


		public event _IFBPlayerEvents_OnFrameWithObjectEventHandler OnFrameWithObject;


		/// <summary>
		/// Like the other events here, the argument type is a per-event class declared outside this
		/// file, and this wrapper passes it through untouched.
		/// </summary>
		public event _IFBPlayerEvents_OnCurrentFrameChangedEventHandler OnCurrentFrameChanged;


		public event _IFBPlayerEvents_OnMouseDownEventHandler OnMouseDown;


		public event _IFBPlayerEvents_OnMouseUpEventHandler OnMouseUp;


		public event _IFBPlayerEvents_OnMouseMoveEventHandler OnMouseMove;


		public event _IFBPlayerEvents_OnMouseDblClickEventHandler OnMouseDblClick;


		/// <summary>
		/// Standard ambient back colour, using the well-known stock dispatch ID for it; the COM
		/// side holds an OLE colour integer, so this property converts in both directions.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Bindable(BindableSupport.Yes)]
		[DispId(-501)]
		[ComAliasName("System.UInt32")]
		public override Color BackColor {
			// Reads from the control only when it exists and PropsValid reports that its
			// properties can be queried; otherwise it returns the wrapper's own stored colour, so
			// the designer still gets a value before the COM object is ready.
			get {
				if ((this.ocx != null) && (PropsValid()))	return AxHost.GetColorFromOleColor(this.ocx.BackColor);
				return base.BackColor;
			}
			set {
				// Always updates the base value first, so a colour set before the COM object
				// exists is still held by the wrapper; it is forwarded only if ocx is already
				// available, and no exception is thrown when it is not.
				base.BackColor = value;
				if (this.ocx != null)	this.ocx.BackColor = AxHost.GetOleColorFromColor(value);
			}
		}


		/// <summary>
		/// Same pattern as BackColor but without conversion: a get falls back to the base value
		/// when the control is missing or its properties are not valid, and a set always stores
		/// locally and forwards only when ocx exists.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-514)]
		public override bool Enabled {
			get {
				if ((this.ocx != null) && (PropsValid()))	return this.ocx.Enabled;
				return base.Enabled;
			}
			set {
				base.Enabled = value;
				if (this.ocx != null)	this.ocx.Enabled = value;
			}
		}


		/// <summary>
		/// Read-only window handle reported by the COM control itself, returned as a 32-bit int as
		/// the interface declares. Unlike BackColor and Enabled it has no fallback and throws while
		/// ocx is null.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-515)]
		[ComAliasName("System.Int32")]
		[Bindable(BindableSupport.Yes)]
		public virtual int HWND {
			get {
				// The guard used throughout: the exception names the member and whether it was a
				// get, set or method call, which tells the caller which access happened before the
				// control was created.
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("HWND", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.HWND;
			}
		}


		/// <summary>
		/// Read-write string forwarded as is; serialization is hidden, so the designer writes no
		/// value for it into generated code, and it must be set at runtime once the control exists.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1)]
		public virtual string Filename {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("Filename", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.Filename;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("Filename", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.Filename = value;
			}
		}


		/// <summary>
		/// Browsable but not serialized: the property grid can show it, yet a value chosen there is
		/// not written into generated code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(4)]
		public virtual bool IsToolbarVisible {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("IsToolbarVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.IsToolbarVisible;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("IsToolbarVisible", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.IsToolbarVisible = value;
			}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(5)]
		public virtual bool IsToolbarDocked {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("IsToolbarDocked", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.IsToolbarDocked;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("IsToolbarDocked", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.IsToolbarDocked = value;
			}
		}


		/// <summary>
		/// Read-only, like Frames, MovieWidth, MovieHeight and FramesPerSec below; the wrapper
		/// keeps no copy, so each read is a fresh call into the control.
		/// </summary>
		[DispId(6)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual int Length {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("Length", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.Length;
			}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(7)]
		public virtual int Frames {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("Frames", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.Frames;
			}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(8)]
		public virtual int MovieWidth {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("MovieWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.MovieWidth;
			}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(9)]
		public virtual int MovieHeight {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("MovieHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.MovieHeight;
			}
		}


		/// <summary>
		/// Read-write integer passed straight through with no range check here; any limits are
		/// those the control applies.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(10)]
		public virtual int Zoom {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.Zoom;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.Zoom = value;
			}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(11)]
		public virtual int FramesPerSec {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("FramesPerSec", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.FramesPerSec;
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[DispId(12)]
		public virtual bool IsMovieLoaded {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("IsMovieLoaded", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.IsMovieLoaded;
			}
		}


		/// <summary>
		/// Both get and set go to the control; setting it here is a plain property write, while the
		/// OnPause event is raised separately, only through the event sink.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(13)]
		public virtual bool Pause {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("Pause", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.Pause;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("Pause", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.Pause = value;
			}
		}


		/// <summary>
		/// Read-only position values; CurrentFrame and CurrentTime are each fetched from the
		/// control on every read, so two consecutive reads during playback can differ.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(14)]
		[Browsable(false)]
		public virtual int CurrentFrame {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("CurrentFrame", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.CurrentFrame;
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(15)]
		[Browsable(false)]
		public virtual int CurrentTime {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("CurrentTime", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.CurrentTime;
			}
		}


		/// <summary>
		/// Rendering and playback options from here on follow the same guarded get and set pattern,
		/// with no caching and no validation in the wrapper.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(21)]
		public virtual bool Smoothing {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("Smoothing", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.Smoothing;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("Smoothing", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.Smoothing = value;
			}
		}


		/// <summary>
		/// Hidden from the property grid, unlike Filename, but otherwise the same forwarded string
		/// property.
		/// </summary>
		[DispId(22)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual string HTTPFilename {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("HTTPFilename", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.HTTPFilename;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("HTTPFilename", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.HTTPFilename = value;
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(23)]
		public virtual bool Autoscroll {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("Autoscroll", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.Autoscroll;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("Autoscroll", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.Autoscroll = value;
			}
		}


		/// <summary>
		/// Read-only string reported by the control; it is separate from the class ID this wrapper
		/// hands to AxHost in its constructor.
		/// </summary>
		[DispId(24)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string CLSID {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("CLSID", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.CLSID;
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(25)]
		public virtual bool Looped {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("Looped", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.Looped;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("Looped", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.Looped = value;
			}
		}


		[DispId(26)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool UnpauseByClick {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("UnpauseByClick", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.UnpauseByClick;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("UnpauseByClick", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.UnpauseByClick = value;
			}
		}


		/// <summary>
		/// Integer forwarded unchanged; its meaning is defined by the control, and the wrapper
		/// neither interprets nor masks the value.
		/// </summary>
		[DispId(27)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int PopupMenuItems {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("PopupMenuItems", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.PopupMenuItems;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("PopupMenuItems", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.PopupMenuItems = value;
			}
		}


		/// <summary>
		/// Read-only count from the control; it is a separate member from GetMarkersCountInList,
		/// which reports the count through an out parameter.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(28)]
		public virtual int MarkersCount {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("MarkersCount", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.MarkersCount;
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(32)]
		public virtual string BackgroundText {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("BackgroundText", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.BackgroundText;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("BackgroundText", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.BackgroundText = value;
			}
		}


		/// <summary>
		/// The Cache properties here and below are plain integers and booleans forwarded one to
		/// one; none of them is checked against another, so consistency between them rests with the
		/// control.
		/// </summary>
		[DispId(42)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int CacheType {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("CacheType", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.CacheType;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("CacheType", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.CacheType = value;
			}
		}


		[DispId(43)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CacheEnabled {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("CacheEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.CacheEnabled;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("CacheEnabled", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.CacheEnabled = value;
			}
		}


		[DispId(44)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int CacheMemoryLimit {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("CacheMemoryLimit", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.CacheMemoryLimit;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("CacheMemoryLimit", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.CacheMemoryLimit = value;
			}
		}


		[DispId(45)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int CacheDiskLimit {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("CacheDiskLimit", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.CacheDiskLimit;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("CacheDiskLimit", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.CacheDiskLimit = value;
			}
		}


		[DispId(46)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int CacheFramesFrequency {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("CacheFramesFrequency", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.CacheFramesFrequency;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("CacheFramesFrequency", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.CacheFramesFrequency = value;
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(47)]
		public virtual int CacheCompressionType {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("CacheCompressionType", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.CacheCompressionType;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("CacheCompressionType", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.CacheCompressionType = value;
			}
		}


		/// <summary>
		/// Unlike BackColor, this colour is exchanged as a raw int with no Color conversion, so
		/// callers must supply the control's own integer encoding.
		/// </summary>
		[DispId(49)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int BackgroundColor {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("BackgroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.BackgroundColor;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("BackgroundColor", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.BackgroundColor = value;
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(50)]
		public virtual int BackgroundTextColor {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("BackgroundTextColor", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.BackgroundTextColor;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("BackgroundTextColor", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.BackgroundTextColor = value;
			}
		}


		[DispId(51)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ToolbarColor {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("ToolbarColor", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.ToolbarColor;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("ToolbarColor", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.ToolbarColor = value;
			}
		}


		/// <summary>
		/// Forwarded directly; a monitor chosen with SetFullScreenMonitor is a separate call, and
		/// this wrapper imposes no order between the two.
		/// </summary>
		[Browsable(false)]
		[DispId(55)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool FullScreen {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("FullScreen", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.FullScreen;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("FullScreen", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.FullScreen = value;
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[DispId(56)]
		public virtual bool EnableLogging {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("EnableLogging", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.EnableLogging;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("EnableLogging", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.EnableLogging = value;
			}
		}


		/// <summary>
		/// Read-only flag, while the two WebCamVideoPosition properties below are read-write
		/// integers; the wrapper does not link them.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[DispId(57)]
		public virtual bool HasWebCamVideo {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("HasWebCamVideo", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.HasWebCamVideo;
			}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(58)]
		public virtual int WebCamVideoPositionX {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("WebCamVideoPositionX", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.WebCamVideoPositionX;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("WebCamVideoPositionX", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.WebCamVideoPositionX = value;
			}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(59)]
		public virtual int WebCamVideoPositionY {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("WebCamVideoPositionY", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.WebCamVideoPositionY;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("WebCamVideoPositionY", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.WebCamVideoPositionY = value;
			}
		}


		[DispId(65)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ToolbarDisabled {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("ToolbarDisabled", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.ToolbarDisabled;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("ToolbarDisabled", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.ToolbarDisabled = value;
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(66)]
		public virtual bool DisableFullScreenDblClick {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("DisableFullScreenDblClick", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.DisableFullScreenDblClick;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("DisableFullScreenDblClick", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.DisableFullScreenDblClick = value;
			}
		}


		/// <summary>
		/// Read-only count; GetMonitorInfoA and SetFullScreenMonitor take an index, and no bounds
		/// check against this count happens in the wrapper.
		/// </summary>
		[DispId(67)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int MonitorsCount {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("MonitorsCount", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.MonitorsCount;
			}
		}


		[DispId(75)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool HighlightMouseClicks {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("HighlightMouseClicks", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.HighlightMouseClicks;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("HighlightMouseClicks", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.HighlightMouseClicks = value;
			}
		}


		[Browsable(false)]
		[DispId(79)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool UseGDIOnly {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("UseGDIOnly", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.UseGDIOnly;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("UseGDIOnly", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.UseGDIOnly = value;
			}
		}


		/// <summary>
		/// The only double-valued property; it is passed through unchanged with no range checking
		/// here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(80)]
		[Browsable(false)]
		public virtual double MovieSpeed {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("MovieSpeed", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.MovieSpeed;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("MovieSpeed", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.MovieSpeed = value;
			}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(81)]
		public virtual bool MuteSound {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("MuteSound", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.MuteSound;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("MuteSound", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.MuteSound = value;
			}
		}


		[DispId(82)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool DisablePopupMenu {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("DisablePopupMenu", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.DisablePopupMenu;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("DisablePopupMenu", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.DisablePopupMenu = value;
			}
		}

		/// <summary>
		/// Integer buffer size sent to the control as is; a zero or negative value is not rejected
		/// by the wrapper.
		/// </summary>
		[DispId(83)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int EventsDataBufferSize {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("EventsDataBufferSize", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.EventsDataBufferSize;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("EventsDataBufferSize", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.EventsDataBufferSize = value;
			}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(84)]
		public virtual bool HideWebCamButton {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("HideWebCamButton", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.HideWebCamButton;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("HideWebCamButton", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.HideWebCamButton = value;
			}
		}


		/// <summary>
		/// Read-only counter on the control; ResetFramesWatched is the matching call that changes
		/// it.
		/// </summary>
		[Browsable(false)]
		[DispId(85)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int FramesWatched {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("FramesWatched", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.FramesWatched;
			}
		}


		[Browsable(false)]
		[DispId(87)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool HideFullscreenButton {
			get {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("HideFullscreenButton", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.HideFullscreenButton;
			}
			set {
				if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("HideFullscreenButton", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.HideFullscreenButton = value;
			}
		}


		/// <summary>
		/// Methods follow the same guard as the properties, with MethodInvoke as the reported
		/// access kind, and otherwise just delegate to ocx.
		/// </summary>
		public virtual void UpdateSize() {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("UpdateSize", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.UpdateSize();
		}


		/// <summary>
		/// The wrapper does not enforce the implied order CreateMarkersList, then
		/// GetMarkersCountInList and GetMarkerInfoFromList, then FreeMarkersList; each call goes
		/// straight to the control in whatever order the caller uses.
		/// </summary>
		public virtual void CreateMarkersList() {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("CreateMarkersList", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.CreateMarkersList();
		}


		/// <summary>
		/// Every result arrives through out parameters filled by the COM call, including
		/// methodResult, which takes the place of a return value.
		/// </summary>
		public virtual void GetMarkerInfoFromList(int index, out int iD, out int frame, out string text, out bool methodResult) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("GetMarkerInfoFromList", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.GetMarkerInfoFromList(index, out iD, out frame, out text, out methodResult);
		}


		public virtual void FreeMarkersList() {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("FreeMarkersList", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.FreeMarkersList();
		}


		public virtual void GetMarkersCountInList(out int count) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("GetMarkersCountInList", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.GetMarkersCountInList(out count);
		}


		/// <summary>
		/// Fills a device name, flags and four edge coordinates for the monitor at index; the
		/// coordinates are passed back as separate ints, not as a Rectangle.
		/// </summary>
		public virtual void GetMonitorInfoA(int index, out string deviceName, out int flags, out int left, out int top, out int right, out int bottom) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("GetMonitorInfoA", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.GetMonitorInfoA(index, out deviceName, out flags, out left, out top, out right, out bottom);
		}


		/// <summary>
		/// Index-based and paired with GetFullScreenMonitor, which returns its value through an out
		/// parameter instead of a return value.
		/// </summary>
		public virtual void SetFullScreenMonitor(int index) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("SetFullScreenMonitor", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.SetFullScreenMonitor(index);
		}


		public virtual void GetFullScreenMonitor(out int index) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("GetFullScreenMonitor", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.GetFullScreenMonitor(out index);
		}


		/// <summary>
		/// Takes a file name directly, unlike LoadFile, which takes no argument; the wrapper passes
		/// the string through without checking it.
		/// </summary>
		public virtual int GetMovieLengthFromFile(string filename) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("GetMovieLengthFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GetMovieLengthFromFile(filename);
		}


		/// <summary>
		/// Returns a bool from the control and two out values; the wrapper does not read them, so
		/// their meaning when the result is false depends on the control.
		/// </summary>
		public virtual bool GetFrameRealTime(int frameNum, out long realtime_value, out int realtime_zone) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("GetFrameRealTime", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GetFrameRealTime(frameNum, out realtime_value, out realtime_zone);
		}


		/// <summary>
		/// Takes the same long value type that GetFrameRealTime returns through its realtime_value
		/// out parameter.
		/// </summary>
		public virtual bool GotoFrameRealTime(long realtime_value) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("GotoFrameRealTime", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GotoFrameRealTime(realtime_value);
		}


		public virtual bool GetRealTimeZone(out int zone, out int daylight) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("GetRealTimeZone", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GetRealTimeZone(out zone, out daylight);
		}


		/// <summary>
		/// Window handle passed as a 32-bit int, like HWND, CreatePlayerWindow and
		/// CopyCurrentFrameBitmap.
		/// </summary>
		public virtual void SetPlayerWindow(int hWND) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("SetPlayerWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.SetPlayerWindow(hWND);
		}


		public virtual string GetSDKVersion() {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("GetSDKVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GetSDKVersion();
		}


		public virtual string GetVersion() {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("GetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GetVersion();
		}


		/// <summary>
		/// Counterpart to the read-only FramesWatched property.
		/// </summary>
		public virtual void ResetFramesWatched() {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("ResetFramesWatched", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.ResetFramesWatched();
		}


		/// <summary>
		/// Takes no arguments; what it loads is decided by state already set on the control, and
		/// the bool result is the control's own.
		/// </summary>
		public virtual bool LoadFile() {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("LoadFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.LoadFile();
		}


		/// <summary>
		/// Returns the control's bool result unchanged; FirstFrame, LastFrame, Stop and UnloadFile
		/// below return nothing, so their outcome can only be seen through properties or events.
		/// </summary>
		public virtual bool Play() {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("Play", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.Play();
		}


		public virtual void FirstFrame() {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("FirstFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.FirstFrame();
		}


		public virtual void LastFrame() {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("LastFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.LastFrame();
		}


		public virtual void Stop() {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("Stop", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.Stop();
		}


		public virtual void UnloadFile() {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("UnloadFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.UnloadFile();
		}


		/// <summary>
		/// The frame number is not checked against Frames here.
		/// </summary>
		public virtual void GotoFrame(int frame) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("GotoFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.GotoFrame(frame);
		}


		public virtual string GetMarkerText(int index) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("GetMarkerText", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GetMarkerText(index);
		}


		/// <summary>
		/// Markers can be reached three ways here: by text, by index with GotoMarkerNum, and by ID
		/// with GotoMarkerID; only the ID form returns a bool.
		/// </summary>
		public virtual void GotoMarker(string text) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("GotoMarker", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.GotoMarker(text);
		}


		public virtual void GotoMarkerNum(int index) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("GotoMarkerNum", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.GotoMarkerNum(index);
		}


		public virtual bool FrameWithMarker(int frameNum) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("FrameWithMarker", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.FrameWithMarker(frameNum);
		}


		public virtual bool FrameWithPause(int frameNum) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("FrameWithPause", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.FrameWithPause(frameNum);
		}


		public virtual string GetFrameMarkerText(int frameNum) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("GetFrameMarkerText", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GetFrameMarkerText(frameNum);
		}


		public virtual int GetMarkerFrameNum(int markerNum) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("GetMarkerFrameNum", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GetMarkerFrameNum(markerNum);
		}


		/// <summary>
		/// User pauses are keyed by frame number; RemoveUserPause, FrameWithUserPause and
		/// GetFrameUserPauseId below take the same frame number to find them again.
		/// </summary>
		public virtual void SetUserPause(int frameNum, int pauseID) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("SetUserPause", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.SetUserPause(frameNum, pauseID);
		}


		public virtual void RemoveUserPause(int frameNum) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("RemoveUserPause", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.RemoveUserPause(frameNum);
		}


		public virtual void RemoveUserPauses() {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("RemoveUserPauses", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.RemoveUserPauses();
		}


		public virtual bool FrameWithUserPause(int frameNum) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("FrameWithUserPause", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.FrameWithUserPause(frameNum);
		}


		public virtual int GetFrameUserPauseId(int frameNum) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("GetFrameUserPauseId", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GetFrameUserPauseId(frameNum);
		}


		/// <summary>
		/// Takes the parent window as a 32-bit int handle and forwards it unchanged.
		/// </summary>
		public virtual void CreatePlayerWindow(int parentWindow) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("CreatePlayerWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.CreatePlayerWindow(parentWindow);
		}


		/// <summary>
		/// Receives a device context handle as an int; the wrapper neither creates nor releases it,
		/// so the caller owns that handle.
		/// </summary>
		public virtual bool CopyCurrentFrameBitmap(int hDC) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("CopyCurrentFrameBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.CopyCurrentFrameBitmap(hDC);
		}


		/// <summary>
		/// Returns the control's bool result; GetMarkerID maps a marker index to the ID this method
		/// expects.
		/// </summary>
		public virtual bool GotoMarkerID(int iD) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("GotoMarkerID", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GotoMarkerID(iD);
		}


		public virtual int GetMarkerID(int index) {
			if (this.ocx == null)	throw new AxHost.InvalidActiveXStateException("GetMarkerID", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GetMarkerID(index);
		}


		/// <summary>
		/// AxHost calls this override to connect events. The multicaster is given this wrapper so
		/// callbacks can reach the RaiseOn methods below, and ConnectionPointCookie registers it on
		/// the control's connection point for the event interface.
		/// </summary>
		protected override void CreateSink() {
			try {
				this.eventMulticaster = new AxFBPlayerEventMulticaster(this);
				// Uses ocx, so it relies on AttachInterfaces having already set the field. Any
				// exception here is caught and discarded, so the control is still usable, only
				// without events.
				cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(RendaTra._IFBPlayerEvents));
			}
			catch (Exception) {
			}
		}


		/// <summary>
		/// AxHost calls this on teardown; disconnecting the cookie stops further callbacks into the
		/// multicaster. An exception from the call is caught and discarded.
		/// </summary>
		protected override void DetachSink() {
			try {
				cookie.Disconnect();
			}
			catch (Exception) {
			}
		}


		/// <summary>
		/// AxHost calls this once the COM object exists; GetOcx returns it, and the cast to the
		/// typed interface fills ocx.
		/// </summary>
		protected override void AttachInterfaces() {
			try {
				// If the cast throws, the exception is discarded and ocx stays null, so every
				// guarded member afterward throws InvalidActiveXStateException.
				this.ocx = (RendaTra.IFBPlayer)(this.GetOcx());
			}
			catch (Exception) {
			}
		}


		/// <summary>
		/// Internal entry points reached when the control fires an event; each one raises the
		/// matching public event, passing the sender and argument object on unchanged.
		/// </summary>
		internal void RaiseOnOnLoading(object sender, _IFBPlayerEvents_OnLoadingEvent e) {
			// The null check skips raising when no handler is attached, so an event the form never
			// subscribed to costs nothing beyond the check.
			if (this.OnLoading != null)	this.OnLoading(sender, e);
		}


		internal void RaiseOnOnPause(object sender, _IFBPlayerEvents_OnPauseEvent e) {
			if (this.OnPause != null)	this.OnPause(sender, e);
		}


		internal void RaiseOnOnFrameWithObject(object sender, _IFBPlayerEvents_OnFrameWithObjectEvent e) {
			if (this.OnFrameWithObject != null)	this.OnFrameWithObject(sender, e);
		}


		internal void RaiseOnOnCurrentFrameChanged(object sender, _IFBPlayerEvents_OnCurrentFrameChangedEvent e) {
			if (this.OnCurrentFrameChanged != null)	this.OnCurrentFrameChanged(sender, e);
		}


		internal void RaiseOnOnMouseDown(object sender, _IFBPlayerEvents_OnMouseDownEvent e) {
			if (this.OnMouseDown != null)	this.OnMouseDown(sender, e);
		}


		internal void RaiseOnOnMouseUp(object sender, _IFBPlayerEvents_OnMouseUpEvent e) {
			if (this.OnMouseUp != null)	this.OnMouseUp(sender, e);
		}


		internal void RaiseOnOnMouseMove(object sender, _IFBPlayerEvents_OnMouseMoveEvent e) {
			if (this.OnMouseMove != null)	this.OnMouseMove(sender, e);
		}


		internal void RaiseOnOnMouseDblClick(object sender, _IFBPlayerEvents_OnMouseDblClickEvent e) {
			if (this.OnMouseDblClick != null)	this.OnMouseDblClick(sender, e);
		}
	}

}
