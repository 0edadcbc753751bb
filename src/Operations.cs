using System.Linq;
using Stride.Core.Mathematics;
using VL.Lib.Collections;

namespace _VVVV_Transform_NineSlice_.VVVV.Transform.NineSliceUtils
{
    /// <summary>
    /// The operations that the evaluators call once per slice. A quad is the unit square centred on
    /// the origin; the quad matrix of a rectangle maps that quad onto the rectangle.
    /// </summary>
    static class _Operations_
    {
        public static Matrix RectToQuad(float x, float xScale, float yScale, float y, out RectangleF rect)
        {
            rect = new RectangleF(x, y, xScale, yScale);
            return QuadMatrix(rect);
        }

        /// <summary>As RectToQuad, with (x, y) the rectangle's centre.</summary>
        public static Matrix RectToCenterQuad(float x, float xScale, float yScale, float y, out RectangleF rect)
        {
            return RectToQuad(x - xScale / 2, xScale, yScale, y - yScale / 2, out rect);
        }

        /// <summary>
        /// The nine slices of the unit quad, cut border in from its X edges and borderZW in from its
        /// Y edges, with their quad matrices scaled by xScale and yScale.
        /// </summary>
        public static Spread<RectangleF> NineSlices(float border, float xScale, float yScale, float borderZW, out Spread<Matrix> scalingMatrices)
        {
            var slices = Grid(new[] { -0.5f, -0.5f + border, 0.5f - border, 0.5f }, new[] { -0.5f, -0.5f + borderZW, 0.5f - borderZW, 0.5f });
            scalingMatrices = ScaleRectangles(slices, xScale, yScale);
            return slices;
        }

        public static Spread<Matrix> ScaleRectangles(Spread<RectangleF> rects, float xScale, float yScale)
        {
            var scaling = Matrix.Scaling(xScale, yScale, 1);
            return new Spread<Matrix>(rects.Select(rect => QuadMatrix(rect) * scaling).ToArray());
        }

        /// <summary>
        /// The quad matrices of the nine cells of a 3 x 3 grid whose outer edges are the UV borders
        /// and whose inner edges are the VV borders.
        /// </summary>
        public static Spread<Matrix> BordersToQuads(float leftUV, float rightUV, float bottomUV, float topUV, float leftVV, float rightVV, float bottomVV, float topVV)
        {
            var cells = Grid(new[] { leftUV, leftVV, rightVV, rightUV }, new[] { bottomUV, bottomVV, topVV, topUV });
            return new Spread<Matrix>(cells.Select(QuadMatrix).ToArray());
        }

        static Matrix QuadMatrix(RectangleF rect)
        {
            return Matrix.Scaling(rect.Width, rect.Height, 1) * Matrix.Translation(rect.X + rect.Width / 2, rect.Y + rect.Height / 2, 0);
        }

        /// <summary>The nine cells between four X edges and four Y edges, row by row with Y rising, each row with X rising.</summary>
        static Spread<RectangleF> Grid(float[] xEdges, float[] yEdges)
        {
            var cells = new RectangleF[9];
            for (int row = 0; row < 3; row++)
                for (int column = 0; column < 3; column++)
                    cells[row * 3 + column] = new RectangleF(xEdges[column], yEdges[row], xEdges[column + 1] - xEdges[column], yEdges[row + 1] - yEdges[row]);
            return new Spread<RectangleF>(cells);
        }
    }
}
