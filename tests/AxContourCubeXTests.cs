/*
 * Checks that calls on the control's event interface, made through a multicaster built around a
 * wrapper, raise the matching wrapper events. Each raised event should carry the wrapper as sender
 * and pass its arguments through unchanged. Each test subscribes handlers that append a record
 * (sender, a label, then the event-args fields) to a shared list, then calls the sink in a fixed
 * order. It then compares the whole list with the expected records. xUnit builds a new instance of
 * the class for each test, so grid, sink and list start empty every time.
 */
using System.Collections.Generic;
using AxCCubeX4;
using CCubeX4;
using Xunit;

// The control's part is played by calling its sink, as CreateSink connects it:
// Mono has no COM connection points, so the control is never shown.
public class AxContourCubeXTests {

    /// <summary>
    /// Implements every argument interface so two instances can be passed for any argument. Thing
    /// does not override Equals, so comparisons check reference identity. Tests alternate a and b
    /// so a swapped or dropped argument shows up as a mismatch.
    /// </summary>
    class Thing : IGridCell, IMicrocube, IBoolean, IGridDim, IViewDim, IAxisSection, IContourView, IString, IGridFact {
    }

    readonly AxContourCubeX grid = new AxContourCubeX();
    /// <summary>
    /// Typed as the interface so tests call exactly the members the control calls on its sink.
    /// </summary>
    readonly IContourGridEvents sink;
    /// <summary>
    /// One entry per raised event, in the order raised: sender, label, then the event-args fields.
    /// </summary>
    readonly List<object[]> got = new List<object[]>();
    readonly Thing a = new Thing(), b = new Thing();

    public AxContourCubeXTests() {
        // Built here rather than in the field initializer because it needs the grid instance.
        sink = new AxContourCubeXEventMulticaster(grid);
    }

    /// <summary>
    /// xUnit compares collections element by element and nested arrays by content. Record count and
    /// order must both match, and boxed ints compare by value.
    /// </summary>
    void Expect(params object[][] expected) {
        Assert.Equal(expected, got);
    }

    [Fact]
    public void CellEventsReachTheirHandlers() {
        grid.OnFactCellEnter += (s, e) => got.Add(new object[] { s, "Enter", e.gridCell });
        grid.OnFactCellClick += (s, e) => got.Add(new object[] { s, "Click", e.gridCell });
        grid.OnFactCellDblClick += (s, e) => got.Add(new object[] { s, "DblClick", e.gridCell });
        sink.OnFactCellEnter(a);
        sink.OnFactCellClick(b);
        sink.OnFactCellDblClick(a);
        // For example, the records should hold a, then b, then a. If Click's argument reached the
        // wrong handler, or the wrong field, the second record would not hold b.
        Expect(new object[] { grid, "Enter", a }, new object[] { grid, "Click", b }, new object[] { grid, "DblClick", a });
    }

    [Fact]
    public void HeadingEventsReachTheirHandlers() {
        grid.OnDimTitleClick += (s, e) => got.Add(new object[] { s, "TitleClick", e.gridDim });
        grid.OnDimTitleDblClick += (s, e) => got.Add(new object[] { s, "TitleDblClick", e.gridDim });
        grid.OnDimValueClick += (s, e) => got.Add(new object[] { s, "ValueClick", e.axisSection, e.level });
        grid.OnDimValueDblClick += (s, e) => got.Add(new object[] { s, "ValueDblClick", e.axisSection, e.level });
        grid.OnFactHeadingClick += (s, e) => got.Add(new object[] { s, "FactClick", e.gridFact, e.col });
        grid.OnFactHeadingDblClick += (s, e) => got.Add(new object[] { s, "FactDblClick", e.gridFact, e.col });
        sink.OnDimTitleClick(a);
        sink.OnDimTitleDblClick(b);
        // The levels 1 and 2 and the columns 3 and 4 are all distinct, so an int routed to the
        // wrong event or field breaks the comparison.
        sink.OnDimValueClick(a, 1);
        sink.OnDimValueDblClick(b, 2);
        sink.OnFactHeadingClick(a, 3);
        sink.OnFactHeadingDblClick(b, 4);
        Expect(new object[] { grid, "TitleClick", a }, new object[] { grid, "TitleDblClick", b },
            new object[] { grid, "ValueClick", a, 1 }, new object[] { grid, "ValueDblClick", b, 2 },
            new object[] { grid, "FactClick", a, 3 }, new object[] { grid, "FactDblClick", b, 4 });
    }

    [Fact]
    public void LayoutEventsReachTheirHandlers() {
        grid.BeforeMoveDimension += (s, e) => got.Add(new object[] { s, "BeforeMove", e.viewDim, e.newAxis, e.newPos, e.cancel });
        grid.AfterMoveDimension += (s, e) => got.Add(new object[] { s, "AfterMove" });
        grid.OnLayoutChanged += (s, e) => got.Add(new object[] { s, "LayoutChanged" });
        grid.OnFiltered += (s, e) => got.Add(new object[] { s, "Filtered" });
        grid.OnFactStateChanged += (s, e) => got.Add(new object[] { s, "FactState", e.view });
        grid.OnDimMapping += (s, e) => got.Add(new object[] { s, "Mapping", e.viewDim, e.key, e.value });
        // TxDimAxis declares no members, so a cast is the only way to get a non-default value. The
        // expected record holds b itself as cancel, so the test needs the same object to come
        // back, not a copy.
        sink.BeforeMoveDimension(a, (TxDimAxis)1, 2, b);
        sink.AfterMoveDimension();
        sink.OnLayoutChanged();
        sink.OnFiltered();
        sink.OnFactStateChanged(a);
        // The key is a string and compares by value; the value argument is a Thing and compares by
        // reference.
        sink.OnDimMapping(b, "region", a);
        Expect(new object[] { grid, "BeforeMove", a, (TxDimAxis)1, 2, b }, new object[] { grid, "AfterMove" },
            new object[] { grid, "LayoutChanged" }, new object[] { grid, "Filtered" },
            new object[] { grid, "FactState", a }, new object[] { grid, "Mapping", b, "region", a });
    }

    [Fact]
    public void CubeEventsReachTheirHandlers() {
        grid.BeforeOpen += (s, e) => got.Add(new object[] { s, "BeforeOpen" });
        grid.AfterOpen += (s, e) => got.Add(new object[] { s, "AfterOpen" });
        grid.BeforeClose += (s, e) => got.Add(new object[] { s, "BeforeClose" });
        grid.AfterClose += (s, e) => got.Add(new object[] { s, "AfterClose" });
        grid.OnLoadCube += (s, e) => got.Add(new object[] { s, "LoadCube" });
        grid.OnCubeLoaded += (s, e) => got.Add(new object[] { s, "CubeLoaded" });
        grid.OnMicrocubeLoaded += (s, e) => got.Add(new object[] { s, "MicrocubeLoaded", e.microcube });
        grid.OnErrorLoadingMicrocube += (s, e) => got.Add(new object[] { s, "MicrocubeError", e.microcube });
        grid.OnErrorLoadingCube += (s, e) => got.Add(new object[] { s, "CubeError", e.errorMessage, e.raiseException });
        grid.OnException += (s, e) => got.Add(new object[] { s, "Exception", e.errorMessage, e.raiseException });
        sink.BeforeOpen();
        sink.AfterOpen();
        sink.BeforeClose();
        sink.AfterClose();
        sink.OnLoadCube();
        sink.OnCubeLoaded();
        sink.OnMicrocubeLoaded(a);
        sink.OnErrorLoadingMicrocube(b);
        sink.OnErrorLoadingCube("no cube", a);
        sink.OnException("failed", b);
        // The expected order simply follows the sink calls above; nothing here requires the open
        // and close events to come in a lifecycle order.
        Expect(new object[] { grid, "BeforeOpen" }, new object[] { grid, "AfterOpen" },
            new object[] { grid, "BeforeClose" }, new object[] { grid, "AfterClose" },
            new object[] { grid, "LoadCube" }, new object[] { grid, "CubeLoaded" },
            new object[] { grid, "MicrocubeLoaded", a }, new object[] { grid, "MicrocubeError", b },
            new object[] { grid, "CubeError", "no cube", a }, new object[] { grid, "Exception", "failed", b });
    }

    [Fact]
    public void RequestsReachTheirHandlers() {
        grid.OnBeforeOpenSearchForm += (s, e) => got.Add(new object[] { s, "SearchForm", e.gridDim, e.allowOpen });
        grid.OnBeforeOpenFilter += (s, e) => got.Add(new object[] { s, "Filter", e.viewDim, e.allowOpen });
        grid.OnBeforeOpenFacts += (s, e) => got.Add(new object[] { s, "Facts", e.allowOpen });
        grid.OnContextPopup += (s, e) => got.Add(new object[] { s, "Popup", e.x, e.y, e.handled });
        grid.OnActionWaitStart += (s, e) => got.Add(new object[] { s, "WaitStart", e.actionType, e.callDefault });
        grid.OnActionWaitFinish += (s, e) => got.Add(new object[] { s, "WaitFinish", e.actionType });
        sink.OnBeforeOpenSearchForm(a, b);
        sink.OnBeforeOpenFilter(b, a);
        sink.OnBeforeOpenFacts(a);
        sink.OnContextPopup(10, 20, b);
        // The distinct values 1 and 2 show whether each wait event keeps its own action type.
        sink.OnActionWaitStart((TxWaitActionType)1, a);
        sink.OnActionWaitFinish((TxWaitActionType)2);
        Expect(new object[] { grid, "SearchForm", a, b }, new object[] { grid, "Filter", b, a },
            new object[] { grid, "Facts", a }, new object[] { grid, "Popup", 10, 20, b },
            new object[] { grid, "WaitStart", (TxWaitActionType)1, a }, new object[] { grid, "WaitFinish", (TxWaitActionType)2 });
    }

    [Fact]
    public void MouseAndKeyEventsReachTheirHandlers() {
        grid.MouseDownEvent += (s, e) => got.Add(new object[] { s, "MouseDown", e.button, e.shift, e.x, e.y });
        grid.MouseMoveEvent += (s, e) => got.Add(new object[] { s, "MouseMove", e.shift, e.x, e.y });
        grid.MouseUpEvent += (s, e) => got.Add(new object[] { s, "MouseUp", e.button, e.shift, e.x, e.y });
        grid.KeyDownEvent += (s, e) => got.Add(new object[] { s, "KeyDown", e.keyCode, e.shift });
        grid.KeyPressEvent += (s, e) => got.Add(new object[] { s, "KeyPress", e.keyASCII });
        grid.KeyUpEvent += (s, e) => got.Add(new object[] { s, "KeyUp", e.keyCode, e.shift });
        grid.OnClick += (s, e) => got.Add(new object[] { s, "Click" });
        grid.OnDblClick += (s, e) => got.Add(new object[] { s, "DblClick" });
        // The arguments 1 to 11 are all distinct, so any swap among button, shift, x and y shows
        // up in the records.
        sink.MouseDown(1, 2, 3, 4);
        sink.MouseMove(5, 6, 7);
        sink.MouseUp(8, 9, 10, 11);
        sink.KeyDown(65, 1);
        sink.KeyPress(97);
        sink.KeyUp(66, 2);
        sink.OnClick();
        sink.OnDblClick();
        // The Click and DblClick records come from the argument-less OnClick and OnDblClick
        // events, not from the fact-cell ones tested earlier.
        Expect(new object[] { grid, "MouseDown", 1, 2, 3, 4 }, new object[] { grid, "MouseMove", 5, 6, 7 },
            new object[] { grid, "MouseUp", 8, 9, 10, 11 }, new object[] { grid, "KeyDown", 65, 1 },
            new object[] { grid, "KeyPress", 97 }, new object[] { grid, "KeyUp", 66, 2 },
            new object[] { grid, "Click" }, new object[] { grid, "DblClick" });
    }

    [Fact]
    public void EventsWithNoHandlerAreDropped() {
        // No handlers are subscribed, so each call must return without throwing; an exception
        // would fail the test before Assert.Empty runs. The four calls cover a one-object event, a
        // four-argument event, an int event and an argument-less event.
        sink.OnFactCellClick(a);
        sink.BeforeMoveDimension(a, (TxDimAxis)0, 0, b);
        sink.KeyPress(65);
        sink.BeforeOpen();
        Assert.Empty(got);
    }
}
