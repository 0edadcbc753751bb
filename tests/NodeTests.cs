/*
 * Checks each node's outputs against rectangles and quad matrices worked out by hand. Then it
 * checks how slice counts behave: one slice repeated, shorter pins wrapping, indices either side
 * of 1024, and maxLength zero. Every test goes through the Evaluate helper. Results are compared
 * within 1e-5 by AssertRectangle and AssertQuad.
 */
using System.Reflection;
using Stride.Core.Mathematics;
using VL.Lib.Collections;
using VVVV.Utils.Streams;
using VVVV.VLIntegration;
using Xunit;

// Each test evaluates a node as the host does: the evaluator found by its EvaluatorAttribute and
// called through INodeEvaluator, with array streams in and out.
public class NodeTests
{
    [Fact]
    public void RectToQuadMapsTheQuadOntoTheRectangle()
    {
        var quads = new ArrayStream<Matrix>();
        var rects = new ArrayStream<RectangleF>();
        // Pins are (x, xScale, yScale, y) = (1, 4, 2, 3), so the rectangle is X 1, Y 3, size 4 by
        // 2. The quad is scaled 4 by 2 and moved to its centre (1 + 2, 3 + 1) = (3, 4).
        Evaluate("RectToQuad", 1, [Floats(1), Floats(4), Floats(2), Floats(3)], quads, rects);
        AssertRectangle(rects.Single(), 1, 3, 4, 2);
        AssertQuad(quads.Single(), 4, 2, 3, 4);
    }

    [Fact]
    public void RectToCenterQuadCentresTheRectangleOnXY()
    {
        var quads = new ArrayStream<Matrix>();
        var rects = new ArrayStream<RectangleF>();
        // The same pins now name the centre: X is 1 - 4/2 = -1 and Y is 3 - 2/2 = 2, while the
        // quad still moves to (1, 3).
        Evaluate("RectToCenterQuad", 1, [Floats(1), Floats(4), Floats(2), Floats(3)], quads, rects);
        AssertRectangle(rects.Single(), -1, 2, 4, 2);
        AssertQuad(quads.Single(), 4, 2, 1, 3);
    }

    [Fact]
    public void ScaleRectanglesScalesEachRectanglesQuad()
    {
        var rects = new ArrayStream<Spread<RectangleF>>(new Spread<RectangleF>([new RectangleF(0, 0, 1, 1), new RectangleF(1, 1, 2, 2)]));
        var matrices = new ArrayStream<Spread<Matrix>>();
        Evaluate("ScaleRectangles", 1, [rects, Floats(2), Floats(3)], matrices);
        var spread = matrices.Single();
        Assert.Equal(2, spread.Count);
        AssertQuad(spread[0], 2, 3, 1, 1.5f);
        // (1, 1, 2, 2) has its centre at (2, 2). Scaling by (2, 3) after the quad matrix scales
        // that centre too, giving (4, 6) with size 4 by 6.
        AssertQuad(spread[1], 4, 6, 4, 6);
    }

    [Fact]
    public void NineSlicesCutsTheUnitQuadRowByRow()
    {
        var slices = new ArrayStream<Spread<RectangleF>>();
        var matrices = new ArrayStream<Spread<Matrix>>();
        // The X edges become -0.5, -0.4, 0.4, 0.5 and the Y edges -0.5, -0.3, 0.3, 0.5. Cell 0's
        // centre (-0.45, -0.4) scaled by (2, 4) gives (-0.9, -1.6).
        Evaluate("NineSlices", 1, [Floats(0.1f), Floats(2), Floats(4), Floats(0.2f)], slices, matrices);
        var rects = slices.Single();
        Assert.Equal(9, rects.Count);
        AssertRectangle(rects[0], -0.5f, -0.5f, 0.1f, 0.2f);
        AssertRectangle(rects[4], -0.4f, -0.3f, 0.8f, 0.6f);
        AssertRectangle(rects[8], 0.4f, 0.3f, 0.1f, 0.2f);
        AssertQuad(matrices.Single()[0], 0.2f, 0.8f, -0.9f, -1.6f);
        AssertQuad(matrices.Single()[4], 1.6f, 2.4f, 0, 0);
    }

    [Fact]
    public void BordersToQuadsGivesTheNineCellsBottomRowFirst()
    {
        var quads = new ArrayStream<Spread<Matrix>>();
        // The X edges are 0, 1, 3, 4 and the Y edges 0, 0.5, 1.5, 2. Cell 0 is 1 by 0.5 centred on
        // (0.5, 0.25), and cell 6 is the same cell in the top row at Y 1.75.
        Evaluate("BordersToQuads", 1, [Floats(0), Floats(4), Floats(0), Floats(2), Floats(1), Floats(3), Floats(0.5f), Floats(1.5f)], quads);
        var cells = quads.Single();
        Assert.Equal(9, cells.Count);
        AssertQuad(cells[0], 1, 0.5f, 0.5f, 0.25f);
        AssertQuad(cells[2], 1, 0.5f, 3.5f, 0.25f);
        AssertQuad(cells[4], 2, 1, 2, 1);
        AssertQuad(cells[6], 1, 0.5f, 0.5f, 1.75f);
        AssertQuad(cells[8], 1, 0.5f, 3.5f, 1.75f);
    }

    [Fact]
    public void SingleSliceAndBatchedPathsGiveTheSameSlice()
    {
        // The same input streams serve both calls, because each GetCyclicReader starts a new
        // reader at slice 0.
        IInStream[] borders = [Floats(0), Floats(4), Floats(0), Floats(2), Floats(1), Floats(3), Floats(0.5f), Floats(1.5f)];
        var single = new ArrayStream<Spread<Matrix>>();
        var batched = new ArrayStream<Spread<Matrix>>();
        Evaluate("BordersToQuads", 1, borders, single);
        Evaluate("BordersToQuads", 2, borders, batched);
        Assert.Equal(single.Single(), batched.ElementAt(0));
        Assert.Equal(single.Single(), batched.ElementAt(1));
    }

    [Fact]
    public void ShorterInputsAreReadCyclically()
    {
        var rects = new ArrayStream<RectangleF>();
        Evaluate("RectToQuad", 5, [Floats(10, 20, 30), Floats(1, 2, 3, 4, 5), Floats(1), Floats(0)], new ArrayStream<Matrix>(), rects);
        // The three X slices wrap round to 10, 20 after 30, while the five widths are read
        // straight.
        Assert.Equal(new float[] { 10, 20, 30, 10, 20 }, rects.Select(rect => rect.X));
        Assert.Equal(new float[] { 1, 2, 3, 4, 5 }, rects.Select(rect => rect.Width));
    }

    [Fact]
    public void ChunksOf1024KeepEveryInputInStep()
    {
        var quads = new ArrayStream<Matrix>();
        var rects = new ArrayStream<RectangleF>();
        var indices = Enumerable.Range(0, 2500).Select(index => (float)index).ToArray();
        Evaluate("RectToQuad", 2500, [Floats(indices), Floats(1, 2, 3, 4, 5, 6, 7), Floats(1, 2, 3), Floats(5)], quads, rects);
        Assert.Equal(2500, quads.Length);
        Assert.Equal(2500, rects.Length);
        foreach (var index in new[] { 1023, 1024, 2499 })
        {
            // At index 1024, the width is 1024 % 7 + 1 = 3 and the height is 1024 % 3 + 1 = 2, so
            // the quad moves to (1025.5, 6).
            AssertRectangle(rects.ElementAt(index), index, 5, index % 7 + 1, index % 3 + 1);
            AssertQuad(quads.ElementAt(index), index % 7 + 1, index % 3 + 1, index + (index % 7 + 1) / 2f, 5 + (index % 3 + 1) / 2f);
        }
    }

    [Fact]
    public void MaxLengthZeroEmptiesTheOutputs()
    {
        // The output starts with three null slices, so its Length being 0 afterwards shows the
        // evaluator shrinks it even when it writes nothing.
        var matrices = new ArrayStream<Spread<Matrix>>(new Spread<Matrix>[3]);
        Evaluate("ScaleRectangles", 0, [new ArrayStream<Spread<RectangleF>>(), Floats(2), Floats(3)], matrices);
        Assert.Equal(0, matrices.Length);
    }

    /// <summary>
    /// Finds the evaluator the same way the example program does.
    /// </summary>
    static void Evaluate(string node, int maxLength, IInStream[] inputs, params IOutStream[] outputs)
    {
        var evaluatorType = Assembly.Load("NineSlice").GetTypes()
            .Single(type => type.GetCustomAttribute<EvaluatorAttribute>() != null && type.Name == $"__{node}_M_EVALUATOR__");
        ((INodeEvaluator)Activator.CreateInstance(evaluatorType)).Evaluate(maxLength, inputs, outputs);
    }

    /// <summary>
    /// Params lets Floats(1, 2, 3) make a three-slice pin.
    /// </summary>
    static ArrayStream<float> Floats(params float[] slices) => new(slices);

    static void AssertRectangle(RectangleF rect, float x, float y, float width, float height)
    {
        Assert.Equal(new[] { x, y, width, height }, new[] { rect.X, rect.Y, rect.Width, rect.Height }, Close);
    }

    // A quad matrix scales by (m11, m22) and then moves by (m41, m42); every other entry is the identity's.
    static void AssertQuad(Matrix quad, float m11, float m22, float m41, float m42)
    {
        // Starting from the identity keeps every other entry at the value a quad matrix must
        // leave.
        var expected = Matrix.Identity;
        expected.M11 = m11;
        expected.M22 = m22;
        expected.M41 = m41;
        expected.M42 = m42;
        Assert.Equal(expected.ToArray(), quad.ToArray(), Close);
    }

    /// <summary>
    /// The tolerance absorbs float rounding, for example -0.5f + 0.1f not landing exactly on -0.4f.
    /// </summary>
    static bool Close(float expected, float actual) => Math.Abs(expected - actual) < 1e-5f;
}
