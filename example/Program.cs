using System;
using AxCCubeX4;
using CCubeX4;

// Uses the wrapper as a form's code would, then plays the control's part by calling
// its sink, as the control does once CreateSink has connected it.
class Program {

    // The smallest objects the control would hand over: cells, a dimension, a flag.
    class Named : IGridCell, IViewDim, IBoolean {
        readonly string name;
        public Named(string name) { this.name = name; }
        public override string ToString() { return name; }
    }

    static void Main() {
        AxContourCubeX grid = new AxContourCubeX();
        grid.OnFactCellClick += (sender, e) => Console.WriteLine("OnFactCellClick: cell " + e.gridCell);
        grid.BeforeMoveDimension += (sender, e) => Console.WriteLine("BeforeMoveDimension: dimension " + e.viewDim + " to position " + e.newPos);
        grid.KeyPressEvent += (sender, e) => Console.WriteLine("KeyPressEvent: key " + e.keyASCII);
        grid.OnErrorLoadingCube += (sender, e) => Console.WriteLine("OnErrorLoadingCube: " + e.errorMessage);

        // This is the object CreateSink connects to the control, so calling it here raises the
        // wrapper's events as the control would.
        IContourGridEvents control = new AxContourCubeXEventMulticaster(grid);
        control.OnFactCellClick(new Named("B2"));
        control.OnFactCellClick(new Named("C5"));
        control.BeforeMoveDimension(new Named("Region"), default(TxDimAxis), 2, new Named("cancel"));
        control.KeyPress(65);
        control.OnErrorLoadingCube("cube file not found", new Named("raiseException"));
    }
}
