#pragma warning disable 1591

namespace AxCCubeX4 {


    /// <summary>
    /// Wraps the control as a Windows Forms control. The event fields below start with no
    /// subscribers, and the control's callbacks reach .NET code only through them. A callback that
    /// has no subscriber is dropped without notice by its RaiseOn method.
    /// </summary>
    public class AxContourCubeX : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Sink object the control calls back into. It is built in CreateSink and holds this
        /// wrapper as its parent.
        /// </summary>
        private AxContourCubeXEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection between the multicaster and the control's event source. It is assigned only
        /// if the ConnectionPointCookie constructor in CreateSink succeeds, and DetachSink
        /// disconnects through it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Type.GUID gives the interop class's GUID, and ToString yields the hyphenated form that
        /// AxHost parses as the CLSID of the ActiveX control to create. The body is empty because
        /// AxHost does the creation itself.
        /// </summary>
        public AxContourCubeX() : 
                base(typeof(CCubeX4.ContourCubeXClass).GUID.ToString()) {
        }
        
        /// <summary>
        /// Events typed with an IContourGridEvents_*EventHandler delegate carry the callback's
        /// arguments as public fields of the matching event class. Events typed System.EventHandler
        /// come from callbacks that pass nothing.
        /// </summary>
        public event IContourGridEvents_OnFactCellEnterEventHandler OnFactCellEnter;
        
        public event IContourGridEvents_OnMicrocubeLoadedEventHandler OnMicrocubeLoaded;
        
        /// <summary>
        /// Its argument class has the same shape as the one for OnMicrocubeLoaded. Both events
        /// deliver only the IMicrocube the control passed, so which event fired is the only
        /// distinction between them.
        /// </summary>
        public event IContourGridEvents_OnErrorLoadingMicrocubeEventHandler OnErrorLoadingMicrocube;
        
        public event IContourGridEvents_OnContextPopupEventHandler OnContextPopup;
        
        public event IContourGridEvents_OnDimTitleClickEventHandler OnDimTitleClick;
        
        public event IContourGridEvents_OnDimTitleDblClickEventHandler OnDimTitleDblClick;
        
        public event IContourGridEvents_OnBeforeOpenSearchFormEventHandler OnBeforeOpenSearchForm;
        
        /// <summary>
        /// Each raise of this event and the other EventHandler events gets a newly allocated
        /// EventArgs that holds no data. The sender is always this wrapper, never the multicaster.
        /// </summary>
        public event System.EventHandler BeforeOpen;
        
        public event System.EventHandler AfterOpen;
        
        public event System.EventHandler BeforeClose;
        
        public event System.EventHandler AfterClose;
        
        public event System.EventHandler OnLoadCube;
        
        public event System.EventHandler OnCubeLoaded;
        
        /// <summary>
        /// OnActionWaitStart and OnActionWaitFinish come from separate callbacks. The finish event
        /// carries only the TxWaitActionType and has no counterpart to the start event's
        /// callDefault.
        /// </summary>
        public event IContourGridEvents_OnActionWaitStartEventHandler OnActionWaitStart;
        
        public event IContourGridEvents_OnActionWaitFinishEventHandler OnActionWaitFinish;
        
        public event System.EventHandler OnLayoutChanged;
        
        public event IContourGridEvents_OnBeforeOpenFilterEventHandler OnBeforeOpenFilter;
        
        public event IContourGridEvents_OnBeforeOpenFactsEventHandler OnBeforeOpenFacts;
        
        public event IContourGridEvents_OnDimValueClickEventHandler OnDimValueClick;
        
        public event IContourGridEvents_OnDimValueDblClickEventHandler OnDimValueDblClick;
        
        /// <summary>
        /// The new modifier hides the OnClick member inherited from Control. Within this type the
        /// name means this event, and the COM click callback raises only this event.
        /// </summary>
        public new event System.EventHandler OnClick;
        
        public event System.EventHandler OnDblClick;
        
        public event IContourGridEvents_OnFactCellClickEventHandler OnFactCellClick;
        
        public event IContourGridEvents_OnFactCellDblClickEventHandler OnFactCellDblClick;
        
        public event IContourGridEvents_BeforeMoveDimensionEventHandler BeforeMoveDimension;
        
        /// <summary>
        /// The Event suffix on the mouse and key events keeps them apart from the MouseDown,
        /// MouseMove, MouseUp, KeyDown, KeyPress and KeyUp events that Control already defines.
        /// This wrapper's RaiseOn methods never raise those inherited events.
        /// </summary>
        public event IContourGridEvents_MouseDownEventHandler MouseDownEvent;
        
        public event IContourGridEvents_MouseMoveEventHandler MouseMoveEvent;
        
        public event IContourGridEvents_MouseUpEventHandler MouseUpEvent;
        
        public event IContourGridEvents_KeyDownEventHandler KeyDownEvent;
        
        public event IContourGridEvents_KeyPressEventHandler KeyPressEvent;
        
        public event IContourGridEvents_KeyUpEventHandler KeyUpEvent;
        
        public event System.EventHandler AfterMoveDimension;
        
        public event System.EventHandler OnFiltered;
        
        /// <summary>
        /// Carries an IContourView rather than a cell, dimension or fact object.
        /// </summary>
        public event IContourGridEvents_OnFactStateChangedEventHandler OnFactStateChanged;
        
        public event IContourGridEvents_OnErrorLoadingCubeEventHandler OnErrorLoadingCube;
        
        public event IContourGridEvents_OnDimMappingEventHandler OnDimMapping;
        
        public event IContourGridEvents_OnFactHeadingClickEventHandler OnFactHeadingClick;
        
        public event IContourGridEvents_OnFactHeadingDblClickEventHandler OnFactHeadingDblClick;
        
        /// <summary>
        /// OnException and OnErrorLoadingCube both pass an errorMessage and a raiseException
        /// IBoolean. They come from separate callbacks and have separate argument types.
        /// </summary>
        public event IContourGridEvents_OnExceptionEventHandler OnException;
        
        /// <summary>
        /// AxHost calls this after creating the underlying control, so GetOcx returns the live COM
        /// object. Any exception here is swallowed, for example from a control that has no
        /// IContourGridEvents connection point. The wrapper still works as a control, but cookie
        /// stays unassigned and none of the events above is ever raised.
        /// </summary>
        protected override void CreateSink() {
            try {
                // This is created first because ConnectionPointCookie registers this object with
                // the control as the sink. It holds this wrapper so the callbacks can reach the
                // RaiseOn methods.
                this.eventMulticaster = new AxContourCubeXEventMulticaster(this);
                // The interface type selects which of the control's connection points receives the
                // multicaster.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(CCubeX4.IContourGridEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this when it releases the control. If cookie was never assigned, the call
        /// throws NullReferenceException. That exception and any failure from Disconnect are
        /// swallowed, so teardown continues.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Invoked only from AxContourCubeXEventMulticaster. The method name is RaiseOn followed by
        /// the event name, which is why events that already start with On get RaiseOnOn. Handlers
        /// run synchronously on the thread that delivered the callback. An exception a handler
        /// throws passes back out through the multicaster method to the control.
        /// </summary>
        internal void RaiseOnOnFactCellEnter(object sender, IContourGridEvents_OnFactCellEnterEvent e) {
            if ((this.OnFactCellEnter != null)) {
                this.OnFactCellEnter(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive the microcube reference exactly as the control passed it. Nothing here
        /// checks it for null.
        /// </summary>
        internal void RaiseOnOnMicrocubeLoaded(object sender, IContourGridEvents_OnMicrocubeLoadedEvent e) {
            if ((this.OnMicrocubeLoaded != null)) {
                this.OnMicrocubeLoaded(sender, e);
            }
        }
        
        internal void RaiseOnOnErrorLoadingMicrocube(object sender, IContourGridEvents_OnErrorLoadingMicrocubeEvent e) {
            if ((this.OnErrorLoadingMicrocube != null)) {
                this.OnErrorLoadingMicrocube(sender, e);
            }
        }
        
        /// <summary>
        /// The control's callback does not return until every subscriber has run. Whatever the
        /// handlers do with e.handled is therefore in place before the control resumes.
        /// </summary>
        internal void RaiseOnOnContextPopup(object sender, IContourGridEvents_OnContextPopupEvent e) {
            if ((this.OnContextPopup != null)) {
                this.OnContextPopup(sender, e);
            }
        }
        
        internal void RaiseOnOnDimTitleClick(object sender, IContourGridEvents_OnDimTitleClickEvent e) {
            if ((this.OnDimTitleClick != null)) {
                this.OnDimTitleClick(sender, e);
            }
        }
        
        internal void RaiseOnOnDimTitleDblClick(object sender, IContourGridEvents_OnDimTitleDblClickEvent e) {
            if ((this.OnDimTitleDblClick != null)) {
                this.OnDimTitleDblClick(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers get allowOpen as the control's own IBoolean object and act on it before this
        /// method returns.
        /// </summary>
        internal void RaiseOnOnBeforeOpenSearchForm(object sender, IContourGridEvents_OnBeforeOpenSearchFormEvent e) {
            if ((this.OnBeforeOpenSearchForm != null)) {
                this.OnBeforeOpenSearchForm(sender, e);
            }
        }
        
        /// <summary>
        /// BeforeOpen, AfterOpen, BeforeClose and AfterClose each map one parameterless callback to
        /// one event. Their relative order is whatever order the control calls them in.
        /// </summary>
        internal void RaiseOnBeforeOpen(object sender, System.EventArgs e) {
            if ((this.BeforeOpen != null)) {
                this.BeforeOpen(sender, e);
            }
        }
        
        internal void RaiseOnAfterOpen(object sender, System.EventArgs e) {
            if ((this.AfterOpen != null)) {
                this.AfterOpen(sender, e);
            }
        }
        
        internal void RaiseOnBeforeClose(object sender, System.EventArgs e) {
            if ((this.BeforeClose != null)) {
                this.BeforeClose(sender, e);
            }
        }
        
        internal void RaiseOnAfterClose(object sender, System.EventArgs e) {
            if ((this.AfterClose != null)) {
                this.AfterClose(sender, e);
            }
        }
        
        internal void RaiseOnOnLoadCube(object sender, System.EventArgs e) {
            if ((this.OnLoadCube != null)) {
                this.OnLoadCube(sender, e);
            }
        }
        
        internal void RaiseOnOnCubeLoaded(object sender, System.EventArgs e) {
            if ((this.OnCubeLoaded != null)) {
                this.OnCubeLoaded(sender, e);
            }
        }
        
        /// <summary>
        /// The action type passes through unchanged as the TxWaitActionType enum value. callDefault
        /// is the control's own IBoolean.
        /// </summary>
        internal void RaiseOnOnActionWaitStart(object sender, IContourGridEvents_OnActionWaitStartEvent e) {
            if ((this.OnActionWaitStart != null)) {
                this.OnActionWaitStart(sender, e);
            }
        }
        
        internal void RaiseOnOnActionWaitFinish(object sender, IContourGridEvents_OnActionWaitFinishEvent e) {
            if ((this.OnActionWaitFinish != null)) {
                this.OnActionWaitFinish(sender, e);
            }
        }
        
        internal void RaiseOnOnLayoutChanged(object sender, System.EventArgs e) {
            if ((this.OnLayoutChanged != null)) {
                this.OnLayoutChanged(sender, e);
            }
        }
        
        internal void RaiseOnOnBeforeOpenFilter(object sender, IContourGridEvents_OnBeforeOpenFilterEvent e) {
            if ((this.OnBeforeOpenFilter != null)) {
                this.OnBeforeOpenFilter(sender, e);
            }
        }
        
        internal void RaiseOnOnBeforeOpenFacts(object sender, IContourGridEvents_OnBeforeOpenFactsEvent e) {
            if ((this.OnBeforeOpenFacts != null)) {
                this.OnBeforeOpenFacts(sender, e);
            }
        }
        
        internal void RaiseOnOnDimValueClick(object sender, IContourGridEvents_OnDimValueClickEvent e) {
            if ((this.OnDimValueClick != null)) {
                this.OnDimValueClick(sender, e);
            }
        }
        
        internal void RaiseOnOnDimValueDblClick(object sender, IContourGridEvents_OnDimValueDblClickEvent e) {
            if ((this.OnDimValueDblClick != null)) {
                this.OnDimValueDblClick(sender, e);
            }
        }
        
        /// <summary>
        /// Raises the OnClick event declared above, not Control.Click.
        /// </summary>
        internal void RaiseOnOnClick(object sender, System.EventArgs e) {
            if ((this.OnClick != null)) {
                this.OnClick(sender, e);
            }
        }
        
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e) {
            if ((this.OnDblClick != null)) {
                this.OnDblClick(sender, e);
            }
        }
        
        internal void RaiseOnOnFactCellClick(object sender, IContourGridEvents_OnFactCellClickEvent e) {
            if ((this.OnFactCellClick != null)) {
                this.OnFactCellClick(sender, e);
            }
        }
        
        internal void RaiseOnOnFactCellDblClick(object sender, IContourGridEvents_OnFactCellDblClickEvent e) {
            if ((this.OnFactCellDblClick != null)) {
                this.OnFactCellDblClick(sender, e);
            }
        }
        
        /// <summary>
        /// Subscribers run in the order they were attached and all share one event object. A later
        /// handler sees any change an earlier one made through e.cancel, and it can set that value
        /// again.
        /// </summary>
        internal void RaiseOnBeforeMoveDimension(object sender, IContourGridEvents_BeforeMoveDimensionEvent e) {
            if ((this.BeforeMoveDimension != null)) {
                this.BeforeMoveDimension(sender, e);
            }
        }
        
        internal void RaiseOnMouseDownEvent(object sender, IContourGridEvents_MouseDownEvent e) {
            if ((this.MouseDownEvent != null)) {
                this.MouseDownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Mouse-move callbacks carry only shift and coordinates, with no button value.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, IContourGridEvents_MouseMoveEvent e) {
            if ((this.MouseMoveEvent != null)) {
                this.MouseMoveEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseUpEvent(object sender, IContourGridEvents_MouseUpEvent e) {
            if ((this.MouseUpEvent != null)) {
                this.MouseUpEvent(sender, e);
            }
        }
        
        internal void RaiseOnKeyDownEvent(object sender, IContourGridEvents_KeyDownEvent e) {
            if ((this.KeyDownEvent != null)) {
                this.KeyDownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// KeyPress delivers a single int code and no shift state, unlike KeyDown and KeyUp.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, IContourGridEvents_KeyPressEvent e) {
            if ((this.KeyPressEvent != null)) {
                this.KeyPressEvent(sender, e);
            }
        }
        
        internal void RaiseOnKeyUpEvent(object sender, IContourGridEvents_KeyUpEvent e) {
            if ((this.KeyUpEvent != null)) {
                this.KeyUpEvent(sender, e);
            }
        }
        
        internal void RaiseOnAfterMoveDimension(object sender, System.EventArgs e) {
            if ((this.AfterMoveDimension != null)) {
                this.AfterMoveDimension(sender, e);
            }
        }
        
        internal void RaiseOnOnFiltered(object sender, System.EventArgs e) {
            if ((this.OnFiltered != null)) {
                this.OnFiltered(sender, e);
            }
        }
        
        internal void RaiseOnOnFactStateChanged(object sender, IContourGridEvents_OnFactStateChangedEvent e) {
            if ((this.OnFactStateChanged != null)) {
                this.OnFactStateChanged(sender, e);
            }
        }
        
        /// <summary>
        /// If no handler is attached, nothing touches e.raiseException, and that object is left as
        /// the control passed it.
        /// </summary>
        internal void RaiseOnOnErrorLoadingCube(object sender, IContourGridEvents_OnErrorLoadingCubeEvent e) {
            if ((this.OnErrorLoadingCube != null)) {
                this.OnErrorLoadingCube(sender, e);
            }
        }
        
        /// <summary>
        /// The key string is an immutable .NET string. Reassigning e.key in a handler affects only
        /// later handlers of the same raise.
        /// </summary>
        internal void RaiseOnOnDimMapping(object sender, IContourGridEvents_OnDimMappingEvent e) {
            if ((this.OnDimMapping != null)) {
                this.OnDimMapping(sender, e);
            }
        }
        
        internal void RaiseOnOnFactHeadingClick(object sender, IContourGridEvents_OnFactHeadingClickEvent e) {
            if ((this.OnFactHeadingClick != null)) {
                this.OnFactHeadingClick(sender, e);
            }
        }
        
        internal void RaiseOnOnFactHeadingDblClick(object sender, IContourGridEvents_OnFactHeadingDblClickEvent e) {
            if ((this.OnFactHeadingDblClick != null)) {
                this.OnFactHeadingDblClick(sender, e);
            }
        }
        
        /// <summary>
        /// Like every RaiseOn method, this one has no try/catch. A handler that throws stops later
        /// subscribers from running.
        /// </summary>
        internal void RaiseOnOnException(object sender, IContourGridEvents_OnExceptionEvent e) {
            if ((this.OnException != null)) {
                this.OnException(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Holds the IGridCell reference the control passed in the callback. The field is public and
    /// writable. The control never sees this event object, so reassigning the field affects only
    /// later handlers of the same raise.
    /// </summary>
    public class IContourGridEvents_OnFactCellEnterEvent {
        
        public CCubeX4.IGridCell gridCell;
        
        public IContourGridEvents_OnFactCellEnterEvent(CCubeX4.IGridCell gridCell) {
            this.gridCell = gridCell;
        }
    }
    
    /// <summary>
    /// Built by the multicaster for OnMicrocubeLoaded. The error class below has the identical
    /// single field.
    /// </summary>
    public class IContourGridEvents_OnMicrocubeLoadedEvent {
        
        public CCubeX4.IMicrocube microcube;
        
        public IContourGridEvents_OnMicrocubeLoadedEvent(CCubeX4.IMicrocube microcube) {
            this.microcube = microcube;
        }
    }

    public class IContourGridEvents_OnErrorLoadingMicrocubeEvent {
        
        public CCubeX4.IMicrocube microcube;
        
        public IContourGridEvents_OnErrorLoadingMicrocubeEvent(CCubeX4.IMicrocube microcube) {
            this.microcube = microcube;
        }
    }
    
    /// <summary>
    /// x and y are copies of the control's ints, so changing them affects nothing outside the
    /// handlers. handled is the control's own IBoolean object. The event object is dropped once
    /// RaiseOnOnContextPopup returns, so only changes made on that object can reach the control;
    /// assigning a new object to the field cannot.
    /// </summary>
    public class IContourGridEvents_OnContextPopupEvent {
        
        public int x;
        
        public int y;
        
        public CCubeX4.IBoolean handled;
        
        public IContourGridEvents_OnContextPopupEvent(int x, int y, CCubeX4.IBoolean handled) {
            this.x = x;
            this.y = y;
            this.handled = handled;
        }
    }
    
    /// <summary>
    /// Click and double-click on a dimension title use two distinct classes with the same single
    /// IGridDim field. Each therefore needs its own delegate type.
    /// </summary>
    public class IContourGridEvents_OnDimTitleClickEvent {
        
        public CCubeX4.IGridDim gridDim;
        
        public IContourGridEvents_OnDimTitleClickEvent(CCubeX4.IGridDim gridDim) {
            this.gridDim = gridDim;
        }
    }
    
    public class IContourGridEvents_OnDimTitleDblClickEvent {
        
        public CCubeX4.IGridDim gridDim;
        
        public IContourGridEvents_OnDimTitleDblClickEvent(CCubeX4.IGridDim gridDim) {
            this.gridDim = gridDim;
        }
    }
    
    /// <summary>
    /// allowOpen follows the same rule as handled in the context-popup class. Only changes made on
    /// the passed object can reach the control.
    /// </summary>
    public class IContourGridEvents_OnBeforeOpenSearchFormEvent {
        
        public CCubeX4.IGridDim gridDim;
        
        public CCubeX4.IBoolean allowOpen;
        
        public IContourGridEvents_OnBeforeOpenSearchFormEvent(CCubeX4.IGridDim gridDim, CCubeX4.IBoolean allowOpen) {
            this.gridDim = gridDim;
            this.allowOpen = allowOpen;
        }
    }
    
    /// <summary>
    /// callDefault is an IBoolean passed in by the control. It arrives alongside the
    /// TxWaitActionType, which also appears in the matching finish event.
    /// </summary>
    public class IContourGridEvents_OnActionWaitStartEvent {
        
        public CCubeX4.TxWaitActionType actionType;
        
        public CCubeX4.IBoolean callDefault;
        
        public IContourGridEvents_OnActionWaitStartEvent(CCubeX4.TxWaitActionType actionType, CCubeX4.IBoolean callDefault) {
            this.actionType = actionType;
            this.callDefault = callDefault;
        }
    }
    
    /// <summary>
    /// Holds only the action type. There is no IBoolean here, so a finish handler has nothing to
    /// write back.
    /// </summary>
    public class IContourGridEvents_OnActionWaitFinishEvent {
        
        public CCubeX4.TxWaitActionType actionType;
        
        public IContourGridEvents_OnActionWaitFinishEvent(CCubeX4.TxWaitActionType actionType) {
            this.actionType = actionType;
        }
    }
    
    /// <summary>
    /// Unlike the search-form class, this one receives the dimension as an IViewDim rather than an
    /// IGridDim.
    /// </summary>
    public class IContourGridEvents_OnBeforeOpenFilterEvent {
        
        public CCubeX4.IViewDim viewDim;
        
        public CCubeX4.IBoolean allowOpen;
        
        public IContourGridEvents_OnBeforeOpenFilterEvent(CCubeX4.IViewDim viewDim, CCubeX4.IBoolean allowOpen) {
            this.viewDim = viewDim;
            this.allowOpen = allowOpen;
        }
    }
    
    /// <summary>
    /// The only argument is allowOpen; no dimension or fact object is given.
    /// </summary>
    public class IContourGridEvents_OnBeforeOpenFactsEvent {
        
        public CCubeX4.IBoolean allowOpen;
        
        public IContourGridEvents_OnBeforeOpenFactsEvent(CCubeX4.IBoolean allowOpen) {
            this.allowOpen = allowOpen;
        }
    }
    
    /// <summary>
    /// axisSection and level come straight from the callback. level is an int that is not
    /// range-checked here.
    /// </summary>
    public class IContourGridEvents_OnDimValueClickEvent {
        
        public CCubeX4.IAxisSection axisSection;
        
        public int level;
        
        public IContourGridEvents_OnDimValueClickEvent(CCubeX4.IAxisSection axisSection, int level) {
            this.axisSection = axisSection;
            this.level = level;
        }
    }
    
    public class IContourGridEvents_OnDimValueDblClickEvent {
        
        public CCubeX4.IAxisSection axisSection;
        
        public int level;
        
        public IContourGridEvents_OnDimValueDblClickEvent(CCubeX4.IAxisSection axisSection, int level) {
            this.axisSection = axisSection;
            this.level = level;
        }
    }

    /// <summary>
    /// Cell click and double-click each carry just the IGridCell, as the cell-enter class does.
    /// </summary>
    public class IContourGridEvents_OnFactCellClickEvent {
        
        public CCubeX4.IGridCell gridCell;
        
        public IContourGridEvents_OnFactCellClickEvent(CCubeX4.IGridCell gridCell) {
            this.gridCell = gridCell;
        }
    }
    
    public class IContourGridEvents_OnFactCellDblClickEvent {
        
        public CCubeX4.IGridCell gridCell;
        
        public IContourGridEvents_OnFactCellDblClickEvent(CCubeX4.IGridCell gridCell) {
            this.gridCell = gridCell;
        }
    }
    
    /// <summary>
    /// Keeps the four callback arguments in the order the control passed them. viewDim and cancel
    /// are objects from the control. newAxis and newPos are value copies, so editing them in a
    /// handler cannot change anything in the control.
    /// </summary>
    public class IContourGridEvents_BeforeMoveDimensionEvent {
        
        public CCubeX4.IViewDim viewDim;
        
        public CCubeX4.TxDimAxis newAxis;
        
        public int newPos;
        
        public CCubeX4.IBoolean cancel;
        
        public IContourGridEvents_BeforeMoveDimensionEvent(CCubeX4.IViewDim viewDim, CCubeX4.TxDimAxis newAxis, int newPos, CCubeX4.IBoolean cancel) {
            this.viewDim = viewDim;
            this.newAxis = newAxis;
            this.newPos = newPos;
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// button, shift, x and y are raw ints as the control reported them. They are not converted to
    /// MouseButtons, Keys or a Point.
    /// </summary>
    public class IContourGridEvents_MouseDownEvent {
        
        public int button;
        
        public int shift;
        
        public int x;
        
        public int y;
        
        public IContourGridEvents_MouseDownEvent(int button, int shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Has no button field because the control's mouse-move callback passes none.
    /// </summary>
    public class IContourGridEvents_MouseMoveEvent {
        
        public int shift;
        
        public int x;
        
        public int y;
        
        public IContourGridEvents_MouseMoveEvent(int shift, int x, int y) {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IContourGridEvents_MouseUpEvent {
        
        public int button;
        
        public int shift;
        
        public int x;
        
        public int y;
        
        public IContourGridEvents_MouseUpEvent(int button, int shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// keyCode and shift are plain ints, not converted to the Keys enum.
    /// </summary>
    public class IContourGridEvents_KeyDownEvent {
        
        public int keyCode;

        public int shift;
        
        public IContourGridEvents_KeyDownEvent(int keyCode, int shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// keyASCII stays an int; a handler that wants a char must cast it.
    /// </summary>
    public class IContourGridEvents_KeyPressEvent {
        
        public int keyASCII;

        public IContourGridEvents_KeyPressEvent(int keyASCII) {
            this.keyASCII = keyASCII;
        }
    }
    
    public class IContourGridEvents_KeyUpEvent {
        
        public int keyCode;

        public int shift;
        
        public IContourGridEvents_KeyUpEvent(int keyCode, int shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// view is the IContourView the control passed; no other data comes with it.
    /// </summary>
    public class IContourGridEvents_OnFactStateChangedEvent {
        
        public CCubeX4.IContourView view;
        
        public IContourGridEvents_OnFactStateChangedEvent(CCubeX4.IContourView view) {
            this.view = view;
        }
    }
    
    /// <summary>
    /// errorMessage is a .NET string, so reassigning it reaches no one outside the handlers.
    /// raiseException is the control's IBoolean, and only a change made on that object itself can
    /// reach the control.
    /// </summary>
    public class IContourGridEvents_OnErrorLoadingCubeEvent {
        
        public string errorMessage;
        
        public CCubeX4.IBoolean raiseException;
        
        public IContourGridEvents_OnErrorLoadingCubeEvent(string errorMessage, CCubeX4.IBoolean raiseException) {
            this.errorMessage = errorMessage;
            this.raiseException = raiseException;
        }
    }
    
    /// <summary>
    /// key is an immutable string, while value is an IString object from the control. To change
    /// value as the control sees it, a handler must set it on that object. Replacing the field is
    /// invisible to the control, because this event object is discarded after the raise.
    /// </summary>
    public class IContourGridEvents_OnDimMappingEvent {
        
        public CCubeX4.IViewDim viewDim;
        
        public string key;
        
        public CCubeX4.IString value;
        
        public IContourGridEvents_OnDimMappingEvent(CCubeX4.IViewDim viewDim, string key, CCubeX4.IString value) {
            this.viewDim = viewDim;
            this.key = key;
            this.value = value;
        }
    }
    
    /// <summary>
    /// col is an int from the callback, stored next to the IGridFact. It is not checked against any
    /// bounds here.
    /// </summary>
    public class IContourGridEvents_OnFactHeadingClickEvent {
        
        public CCubeX4.IGridFact gridFact;
        
        public int col;
        
        public IContourGridEvents_OnFactHeadingClickEvent(CCubeX4.IGridFact gridFact, int col) {
            this.gridFact = gridFact;
            this.col = col;
        }
    }
    
    /// <summary>
    /// Has the same fields as the heading-click class but is a separate type, so each event has its
    /// own delegate type.
    /// </summary>
    public class IContourGridEvents_OnFactHeadingDblClickEvent {
        
        public CCubeX4.IGridFact gridFact;
        
        public int col;
        
        public IContourGridEvents_OnFactHeadingDblClickEvent(CCubeX4.IGridFact gridFact, int col) {
            this.gridFact = gridFact;
            this.col = col;
        }
    }
    
    /// <summary>
    /// Has the same fields as IContourGridEvents_OnErrorLoadingCubeEvent and is built the same way
    /// by the multicaster, but it is raised through OnException.
    /// </summary>
    public class IContourGridEvents_OnExceptionEvent {
        
        public string errorMessage;

        public CCubeX4.IBoolean raiseException;
        
        public IContourGridEvents_OnExceptionEvent(string errorMessage, CCubeX4.IBoolean raiseException) {
            this.errorMessage = errorMessage;
            this.raiseException = raiseException;
        }
    }

    
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface. The control can
    /// reach this object only through the interfaces it implements, here IContourGridEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxContourCubeXEventMulticaster 
            : CCubeX4.IContourGridEvents {
        
        /// <summary>
        /// Set once from the constructor. Every callback both calls into it and passes it as
        /// sender, so handlers never see the multicaster.
        /// </summary>
        private AxContourCubeX parent;
        
        public AxContourCubeXEventMulticaster(AxContourCubeX parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Method names on this side must match IContourGridEvents, which is why this method is
        /// OnFactCellEnter while the wrapper's method is RaiseOnOnFactCellEnter. A new event object
        /// is made on every call, so handlers cannot keep state in it across callbacks.
        /// </summary>
        public virtual void OnFactCellEnter(CCubeX4.IGridCell gridCell) {
            IContourGridEvents_OnFactCellEnterEvent e = new IContourGridEvents_OnFactCellEnterEvent(gridCell);
            parent.RaiseOnOnFactCellEnter(parent, e);
        }
        
        public virtual void OnMicrocubeLoaded(CCubeX4.IMicrocube microcube) {
            IContourGridEvents_OnMicrocubeLoadedEvent e = new IContourGridEvents_OnMicrocubeLoadedEvent(microcube);
            parent.RaiseOnOnMicrocubeLoaded(parent, e);
        }
        
        public virtual void OnErrorLoadingMicrocube(CCubeX4.IMicrocube microcube) {
            IContourGridEvents_OnErrorLoadingMicrocubeEvent e = new IContourGridEvents_OnErrorLoadingMicrocubeEvent(microcube);
            parent.RaiseOnOnErrorLoadingMicrocube(parent, e);
        }
        
        /// <summary>
        /// handled is passed along as the same COM object reference, not copied. Changes that
        /// handlers make on it land on the control's own object.
        /// </summary>
        public virtual void OnContextPopup(int x, int y, CCubeX4.IBoolean handled) {
            IContourGridEvents_OnContextPopupEvent e = new IContourGridEvents_OnContextPopupEvent(x, y, handled);
            parent.RaiseOnOnContextPopup(parent, e);
        }
        
        public virtual void OnDimTitleClick(CCubeX4.IGridDim gridDim) {
            IContourGridEvents_OnDimTitleClickEvent e = new IContourGridEvents_OnDimTitleClickEvent(gridDim);
            parent.RaiseOnOnDimTitleClick(parent, e);
        }
        
        public virtual void OnDimTitleDblClick(CCubeX4.IGridDim gridDim) {
            IContourGridEvents_OnDimTitleDblClickEvent e = new IContourGridEvents_OnDimTitleDblClickEvent(gridDim);
            parent.RaiseOnOnDimTitleDblClick(parent, e);
        }
        
        public virtual void OnBeforeOpenSearchForm(CCubeX4.IGridDim gridDim, CCubeX4.IBoolean allowOpen) {
            IContourGridEvents_OnBeforeOpenSearchFormEvent e = new IContourGridEvents_OnBeforeOpenSearchFormEvent(gridDim, allowOpen);
            parent.RaiseOnOnBeforeOpenSearchForm(parent, e);
        }
        
        /// <summary>
        /// Parameterless callbacks allocate a fresh EventArgs each time instead of reusing
        /// EventArgs.Empty. Handlers get no data either way.
        /// </summary>
        public virtual void BeforeOpen() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnBeforeOpen(parent, e);
        }
        
        public virtual void AfterOpen() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnAfterOpen(parent, e);
        }
        
        public virtual void BeforeClose() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnBeforeClose(parent, e);
        }
        
        public virtual void AfterClose() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnAfterClose(parent, e);
        }
        
        public virtual void OnLoadCube() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnLoadCube(parent, e);
        }
        
        public virtual void OnCubeLoaded() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnCubeLoaded(parent, e);
        }
        
        public virtual void OnActionWaitStart(CCubeX4.TxWaitActionType actionType, CCubeX4.IBoolean callDefault) {
            IContourGridEvents_OnActionWaitStartEvent e = new IContourGridEvents_OnActionWaitStartEvent(actionType, callDefault);
            parent.RaiseOnOnActionWaitStart(parent, e);
        }
        
        public virtual void OnActionWaitFinish(CCubeX4.TxWaitActionType actionType) {
            IContourGridEvents_OnActionWaitFinishEvent e = new IContourGridEvents_OnActionWaitFinishEvent(actionType);
            parent.RaiseOnOnActionWaitFinish(parent, e);
        }
        
        public virtual void OnLayoutChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnLayoutChanged(parent, e);
        }
        
        public virtual void OnBeforeOpenFilter(CCubeX4.IViewDim viewDim, CCubeX4.IBoolean allowOpen) {
            IContourGridEvents_OnBeforeOpenFilterEvent e = new IContourGridEvents_OnBeforeOpenFilterEvent(viewDim, allowOpen);
            parent.RaiseOnOnBeforeOpenFilter(parent, e);
        }
        
        public virtual void OnBeforeOpenFacts(CCubeX4.IBoolean allowOpen) {
            IContourGridEvents_OnBeforeOpenFactsEvent e = new IContourGridEvents_OnBeforeOpenFactsEvent(allowOpen);
            parent.RaiseOnOnBeforeOpenFacts(parent, e);
        }
        
        public virtual void OnDimValueClick(CCubeX4.IAxisSection axisSection, int level) {
            IContourGridEvents_OnDimValueClickEvent e = new IContourGridEvents_OnDimValueClickEvent(axisSection, level);
            parent.RaiseOnOnDimValueClick(parent, e);
        }
        
        public virtual void OnDimValueDblClick(CCubeX4.IAxisSection axisSection, int level) {
            IContourGridEvents_OnDimValueDblClickEvent e = new IContourGridEvents_OnDimValueDblClickEvent(axisSection, level);
            parent.RaiseOnOnDimValueDblClick(parent, e);
        }
        
        public virtual void OnClick() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnClick(parent, e);
        }
        
        public virtual void OnDblClick() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDblClick(parent, e);
        }
        
        public virtual void OnFactCellClick(CCubeX4.IGridCell gridCell) {
            IContourGridEvents_OnFactCellClickEvent e = new IContourGridEvents_OnFactCellClickEvent(gridCell);
            parent.RaiseOnOnFactCellClick(parent, e);
        }
        
        public virtual void OnFactCellDblClick(CCubeX4.IGridCell gridCell) {
            IContourGridEvents_OnFactCellDblClickEvent e = new IContourGridEvents_OnFactCellDblClickEvent(gridCell);
            parent.RaiseOnOnFactCellDblClick(parent, e);
        }
        
        /// <summary>
        /// The four arguments go into the event constructor in the same order the interface method
        /// declares them.
        /// </summary>
        public virtual void BeforeMoveDimension(CCubeX4.IViewDim viewDim, CCubeX4.TxDimAxis newAxis, int newPos, CCubeX4.IBoolean cancel) {
            IContourGridEvents_BeforeMoveDimensionEvent e = new IContourGridEvents_BeforeMoveDimensionEvent(viewDim, newAxis, newPos, cancel);
            parent.RaiseOnBeforeMoveDimension(parent, e);
        }
        
        /// <summary>
        /// This method is named MouseDown because the interface requires it, while the wrapper
        /// exposes the event as MouseDownEvent. The same split applies to MouseMove, MouseUp,
        /// KeyDown, KeyPress and KeyUp.
        /// </summary>
        public virtual void MouseDown(int button, int shift, int x, int y) {
            IContourGridEvents_MouseDownEvent e = new IContourGridEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        public virtual void MouseMove(int shift, int x, int y) {
            IContourGridEvents_MouseMoveEvent e = new IContourGridEvents_MouseMoveEvent(shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        public virtual void MouseUp(int button, int shift, int x, int y) {
            IContourGridEvents_MouseUpEvent e = new IContourGridEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
        
        public virtual void KeyDown(int keyCode, int shift) {
            IContourGridEvents_KeyDownEvent e = new IContourGridEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
        }
        
        public virtual void KeyPress(int keyASCII) {
            IContourGridEvents_KeyPressEvent e = new IContourGridEvents_KeyPressEvent(keyASCII);
            parent.RaiseOnKeyPressEvent(parent, e);
        }
        
        public virtual void KeyUp(int keyCode, int shift) {
            IContourGridEvents_KeyUpEvent e = new IContourGridEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
        }
        
        public virtual void AfterMoveDimension() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnAfterMoveDimension(parent, e);
        }
        
        public virtual void OnFiltered() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnFiltered(parent, e);
        }
        
        public virtual void OnFactStateChanged(CCubeX4.IContourView view) {
            IContourGridEvents_OnFactStateChangedEvent e = new IContourGridEvents_OnFactStateChangedEvent(view);
            parent.RaiseOnOnFactStateChanged(parent, e);
        }
        
        /// <summary>
        /// errorMessage arrives as a .NET string marshaled from the control. raiseException is
        /// forwarded as the same IBoolean object.
        /// </summary>
        public virtual void OnErrorLoadingCube(string errorMessage, CCubeX4.IBoolean raiseException) {
            IContourGridEvents_OnErrorLoadingCubeEvent e = new IContourGridEvents_OnErrorLoadingCubeEvent(errorMessage, raiseException);
            parent.RaiseOnOnErrorLoadingCube(parent, e);
        }
        
        /// <summary>
        /// The key string and the IString value object are handed over in that order. Only value
        /// can carry anything back to the control.
        /// </summary>
        public virtual void OnDimMapping(CCubeX4.IViewDim viewDim, string key, CCubeX4.IString value) {
            IContourGridEvents_OnDimMappingEvent e = new IContourGridEvents_OnDimMappingEvent(viewDim, key, value);
            parent.RaiseOnOnDimMapping(parent, e);
        }
        
        public virtual void OnFactHeadingClick(CCubeX4.IGridFact gridFact, int col) {
            IContourGridEvents_OnFactHeadingClickEvent e = new IContourGridEvents_OnFactHeadingClickEvent(gridFact, col);
            parent.RaiseOnOnFactHeadingClick(parent, e);
        }
        
        public virtual void OnFactHeadingDblClick(CCubeX4.IGridFact gridFact, int col) {
            IContourGridEvents_OnFactHeadingDblClickEvent e = new IContourGridEvents_OnFactHeadingDblClickEvent(gridFact, col);
            parent.RaiseOnOnFactHeadingDblClick(parent, e);
        }
        
        /// <summary>
        /// Like every method here, this one returns to the control only after all subscribers to
        /// OnException have run.
        /// </summary>
        public virtual void OnException(string errorMessage, CCubeX4.IBoolean raiseException) {
            IContourGridEvents_OnExceptionEvent e = new IContourGridEvents_OnExceptionEvent(errorMessage, raiseException);
            parent.RaiseOnOnException(parent, e);
        }
    }

    // delegates
    
    public delegate void IContourGridEvents_BeforeMoveDimensionEventHandler(object sender, IContourGridEvents_BeforeMoveDimensionEvent e);

    /// <summary>
    /// Every delegate here takes the wrapper as sender and the matching event class as e. Handlers
    /// read the callback's values from e's public fields.
    /// </summary>
    public delegate void IContourGridEvents_KeyDownEventHandler(object sender, IContourGridEvents_KeyDownEvent e);

    public delegate void IContourGridEvents_KeyPressEventHandler(object sender, IContourGridEvents_KeyPressEvent e);

    public delegate void IContourGridEvents_KeyUpEventHandler(object sender, IContourGridEvents_KeyUpEvent e);

    /// <summary>
    /// These handler types are used only by the MouseDownEvent, MouseMoveEvent and MouseUpEvent
    /// events of AxContourCubeX.
    /// </summary>
    public delegate void IContourGridEvents_MouseDownEventHandler(object sender, IContourGridEvents_MouseDownEvent e);

    public delegate void IContourGridEvents_MouseMoveEventHandler(object sender, IContourGridEvents_MouseMoveEvent e);

    public delegate void IContourGridEvents_MouseUpEventHandler(object sender, IContourGridEvents_MouseUpEvent e);

    public delegate void IContourGridEvents_OnActionWaitFinishEventHandler(object sender, IContourGridEvents_OnActionWaitFinishEvent e);

    public delegate void IContourGridEvents_OnActionWaitStartEventHandler(object sender, IContourGridEvents_OnActionWaitStartEvent e);

    public delegate void IContourGridEvents_OnBeforeOpenFactsEventHandler(object sender, IContourGridEvents_OnBeforeOpenFactsEvent e);

    public delegate void IContourGridEvents_OnBeforeOpenFilterEventHandler(object sender, IContourGridEvents_OnBeforeOpenFilterEvent e);

    public delegate void IContourGridEvents_OnBeforeOpenSearchFormEventHandler(object sender, IContourGridEvents_OnBeforeOpenSearchFormEvent e);

    /// <summary>
    /// Handler type for OnContextPopup; its e exposes x, y and handled.
    /// </summary>
    public delegate void IContourGridEvents_OnContextPopupEventHandler(object sender, IContourGridEvents_OnContextPopupEvent e);

    public delegate void IContourGridEvents_OnDimMappingEventHandler(object sender, IContourGridEvents_OnDimMappingEvent e);

    public delegate void IContourGridEvents_OnDimTitleClickEventHandler(object sender, IContourGridEvents_OnDimTitleClickEvent e);

    public delegate void IContourGridEvents_OnDimTitleDblClickEventHandler(object sender, IContourGridEvents_OnDimTitleDblClickEvent e);

    public delegate void IContourGridEvents_OnDimValueClickEventHandler(object sender, IContourGridEvents_OnDimValueClickEvent e);

    public delegate void IContourGridEvents_OnDimValueDblClickEventHandler(object sender, IContourGridEvents_OnDimValueDblClickEvent e);

    public delegate void IContourGridEvents_OnErrorLoadingCubeEventHandler(object sender, IContourGridEvents_OnErrorLoadingCubeEvent e);

    public delegate void IContourGridEvents_OnErrorLoadingMicrocubeEventHandler(object sender, IContourGridEvents_OnErrorLoadingMicrocubeEvent e);

    /// <summary>
    /// OnException handlers use this type even though its event class matches the
    /// OnErrorLoadingCube class field for field.
    /// </summary>
    public delegate void IContourGridEvents_OnExceptionEventHandler(object sender, IContourGridEvents_OnExceptionEvent e);

    public delegate void IContourGridEvents_OnFactCellClickEventHandler(object sender, IContourGridEvents_OnFactCellClickEvent e);

    public delegate void IContourGridEvents_OnFactCellDblClickEventHandler(object sender, IContourGridEvents_OnFactCellDblClickEvent e);

    public delegate void IContourGridEvents_OnFactCellEnterEventHandler(object sender, IContourGridEvents_OnFactCellEnterEvent e);

    public delegate void IContourGridEvents_OnFactHeadingClickEventHandler(object sender, IContourGridEvents_OnFactHeadingClickEvent e);

    public delegate void IContourGridEvents_OnFactHeadingDblClickEventHandler(object sender, IContourGridEvents_OnFactHeadingDblClickEvent e);

    public delegate void IContourGridEvents_OnFactStateChangedEventHandler(object sender, IContourGridEvents_OnFactStateChangedEvent e);

    /// <summary>
    /// Used by OnMicrocubeLoaded; OnErrorLoadingMicrocube has its own delegate type declared above.
    /// </summary>
    public delegate void IContourGridEvents_OnMicrocubeLoadedEventHandler(object sender, IContourGridEvents_OnMicrocubeLoadedEvent e);

}
