/*
 * Adds an empty public nested class named __WITNESS__ to each of the five evaluator classes, so
 * each node gets a type of its own that holds no members or state.
 */
namespace _VVVV_Transform_NineSlice_.VVVV.Transform.NineSliceUtils
{
    // The halves of the evaluator classes that hold the type each GetWitness returns.
    partial class __RectToCenterQuad_M_EVALUATOR__
    {
        /// <summary>
        /// With no members, only its identity as a type can matter. Nesting keeps each node's
        /// __WITNESS__ a distinct type despite the shared name.
        /// </summary>
        public class __WITNESS__
        {
        }
    }

    partial class __NineSlices_M_EVALUATOR__
    {
        public class __WITNESS__
        {
        }
    }

    partial class __ScaleRectangles_M_EVALUATOR__
    {
        public class __WITNESS__
        {
        }
    }

    partial class __BordersToQuads_M_EVALUATOR__
    {
        public class __WITNESS__
        {
        }
    }

    partial class __RectToQuad_M_EVALUATOR__
    {
        public class __WITNESS__
        {
        }
    }
}
