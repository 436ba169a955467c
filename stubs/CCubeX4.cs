// Stand-in for Interop.CCubeX4, the type library interop of the ContourCube X4 ActiveX control,
// which can't be had here. It holds only what the wrapper names: the control's event interface,
// the types its events hand on (with no members, as nothing calls one) and the control's class,
// whose GUID is this stand-in's own, not ContourCube's CLSID. On Windows the real Interop.CCubeX4
// takes its place.

namespace CCubeX4 {
    
    public interface IGridCell {
    }
    
    public interface IMicrocube {
    }
    
    public interface IBoolean {
    }
    
    public interface IGridDim {
    }
    
    public interface IViewDim {
    }
    
    public interface IAxisSection {
    }
    
    public interface IContourView {
    }
    
    public interface IString {
    }
    
    public interface IGridFact {
    }
    
    public enum TxWaitActionType {
    }
    
    public enum TxDimAxis {
    }
    
    [System.Runtime.InteropServices.Guid("db72ea01-ff32-44e1-a17f-3c8ffcf69d02")]
    public class ContourCubeXClass {
    }
    
    public interface IContourGridEvents {
        void OnFactCellEnter(IGridCell gridCell);
        void OnMicrocubeLoaded(IMicrocube microcube);
        void OnErrorLoadingMicrocube(IMicrocube microcube);
        void OnContextPopup(int x, int y, IBoolean handled);
        void OnDimTitleClick(IGridDim gridDim);
        void OnDimTitleDblClick(IGridDim gridDim);
        void OnBeforeOpenSearchForm(IGridDim gridDim, IBoolean allowOpen);
        void BeforeOpen();
        void AfterOpen();
        void BeforeClose();
        void AfterClose();
        void OnLoadCube();
        void OnCubeLoaded();
        void OnActionWaitStart(TxWaitActionType actionType, IBoolean callDefault);
        void OnActionWaitFinish(TxWaitActionType actionType);
        void OnLayoutChanged();
        void OnBeforeOpenFilter(IViewDim viewDim, IBoolean allowOpen);
        void OnBeforeOpenFacts(IBoolean allowOpen);
        void OnDimValueClick(IAxisSection axisSection, int level);
        void OnDimValueDblClick(IAxisSection axisSection, int level);
        void OnClick();
        void OnDblClick();
        void OnFactCellClick(IGridCell gridCell);
        void OnFactCellDblClick(IGridCell gridCell);
        void BeforeMoveDimension(IViewDim viewDim, TxDimAxis newAxis, int newPos, IBoolean cancel);
        void MouseDown(int button, int shift, int x, int y);
        void MouseMove(int shift, int x, int y);
        void MouseUp(int button, int shift, int x, int y);
        void KeyDown(int keyCode, int shift);
        void KeyPress(int keyASCII);
        void KeyUp(int keyCode, int shift);
        void AfterMoveDimension();
        void OnFiltered();
        void OnFactStateChanged(IContourView view);
        void OnErrorLoadingCube(string errorMessage, IBoolean raiseException);
        void OnDimMapping(IViewDim viewDim, string key, IString value);
        void OnFactHeadingClick(IGridFact gridFact, int col);
        void OnFactHeadingDblClick(IGridFact gridFact, int col);
        void OnException(string errorMessage, IBoolean raiseException);
    }
}
