/*
 * Connects five operations of _Operations_ (RectToCenterQuad, NineSlices, ScaleRectangles,
 * BordersToQuads and RectToQuad) to VVVV's stream interface, with one evaluator class for each.
 * Every Evaluate call first casts its input and output streams by position. It then sizes each
 * output to maxLength, opens cyclic readers and plain writers, and calls the operation once per
 * slice. A single slice is read and written directly. Larger counts run in chunks of up to 1024
 * slices through arrays taken from MemoryPool, which are always returned, and the readers and
 * writers are always disposed.
 */
#pragma warning disable 1591,219,414

namespace _VVVV_Transform_NineSlice_.VVVV.Transform.NineSliceUtils
{
    #region RectToCenterQuad (M)
    [global::VVVV.VLIntegration.EvaluatorAttribute("EF03EZGV9yYNqI6RnqKDkI")]
    partial class __RectToCenterQuad_M_EVALUATOR__ : global::VVVV.VLIntegration.INodeEvaluator
    {
        /// <summary>
        /// Returns the nested __WITNESS__ type as a Type object, without creating any instance or
        /// touching any state.
        /// </summary>
        public System.Type GetWitness()
        {
            return typeof(__RectToCenterQuad_M_EVALUATOR__.__WITNESS__);
        }

        public object CreateNode(VL.Core.NodeContext nodeContext)
        {
            // Always returns null, because Evaluate works only from the streams it is passed and
            // uses no per-node object.
            return default(object);
        }

        /// <summary>
        /// Produces maxLength output slices, where slice i comes from slice i of every input. The
        /// cyclic readers wrap around any input that is shorter than maxLength.
        /// </summary>
        public void Evaluate(int maxLength, global::VVVV.Utils.Streams.IInStream[] inputStreams, global::VVVV.Utils.Streams.IOutStream[] outputStreams)
        {
            // Streams are matched by position only, so index 3 is Y even though it comes after
            // both scales. A stream of another element type makes these casts throw
            // InvalidCastException before any output is touched.
            var inXindex0 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[0];
            var inXScaleindex1 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[1];
            var inYScaleindex2 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[2];
            var inYindex3 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[3];
            var outQuadindex0 = (global::VVVV.Utils.Streams.IOutStream<global::Stride.Core.Mathematics.Matrix>)outputStreams[0];
            var outRectindex1 = (global::VVVV.Utils.Streams.IOutStream<global::Stride.Core.Mathematics.RectangleF>)outputStreams[1];
            
            // Both outputs are sized before their writers are taken, so each writer covers exactly
            // maxLength slices. With maxLength 0 both outputs end up empty.
            outQuadindex0.Length = maxLength;
            outRectindex1.Length = maxLength;
            
            // A cyclic reader repeats its input. For example, an input of 3 slices read for
            // maxLength 7 gives slices 0, 1, 2, 0, 1, 2, 0.
            var inXindex0reader = inXindex0.GetCyclicReader();
            var inXScaleindex1reader = inXScaleindex1.GetCyclicReader();
            var inYScaleindex2reader = inYScaleindex2.GetCyclicReader();
            var inYindex3reader = inYindex3.GetCyclicReader();
            var outQuadindex0writer = outQuadindex0.GetWriter();
            var outRectindex1writer = outRectindex1.GetWriter();
            // This try makes sure all six readers and writers are disposed, even if a read, the
            // operation or a write throws.
            try
            {
                // For a single slice, the code reads one value per input and writes one result per
                // output, without using any pooled array.
                if (maxLength == 1) // fast single data evaluation
                {
                    var inXindex0data = inXindex0reader.Read(1);
                    var inXScaleindex1data = inXScaleindex1reader.Read(1);
                    var inYScaleindex2data = inYScaleindex2reader.Read(1);
                    var inYindex3data = inYindex3reader.Read(1);
                    // The rectangle is an out result of the same call, so it is declared here,
                    // filled by the call, and written after the matrix.
                    global::Stride.Core.Mathematics.RectangleF outRectdata;
                    var outQuad = _Operations_.RectToCenterQuad(inXindex0data,inXScaleindex1data,inYScaleindex2data,inYindex3data,out outRectdata);
                    outQuadindex0writer.Write(outQuad, 1);
                    outRectindex1writer.Write(outRectdata, 1);
                    
                }
                else // hyper fast batched evaluation
                {
                    // One pooled array of 4096 floats holds all four inputs in lanes of 1024.
                    // Input k fills indices k*1024 up to k*1024+slice, so XScale for slice i is at
                    // i+1024.
                    var inXindex0data = global::VVVV.Utils.Streams.MemoryPool<float>.GetArray(4096);
                    // Each output buffer holds one chunk of at most 1024 results, which matches
                    // the lane width.
                    var outQuaddata = global::VVVV.Utils.Streams.MemoryPool<global::Stride.Core.Mathematics.Matrix>.GetArray(1024);
                    var outRectdata = global::VVVV.Utils.Streams.MemoryPool<global::Stride.Core.Mathematics.RectangleF>.GetArray(1024);
                    
                    // This inner try hands the three pooled arrays back even if the loop throws.
                    try
                    {
                        // count is the number of slices still to produce. If maxLength is 0 or
                        // less, the loop never runs and nothing is written.
                        var count = maxLength;
                        while (count > 0)
                        {
                            // Chunks are limited to 1024 so they fit their lanes. For example,
                            // maxLength 2500 runs chunks of 1024, 1024 and 452.
                            var slice = System.Math.Min(1024, count);
                            
                            // Each reader continues from where the previous chunk stopped and
                            // fills only the first slice entries of its lane. Entries past slice
                            // may hold leftovers from earlier pool use, but they are never read.
                            inXindex0reader.Read(inXindex0data, 0*1024, slice, 1);
                            inXScaleindex1reader.Read(inXindex0data, 1*1024, slice, 1);
                            inYScaleindex2reader.Read(inXindex0data, 2*1024, slice, 1);
                            inYindex3reader.Read(inXindex0data, 3*1024, slice, 1);
                            
                            for (int i=0; i<slice; i++)
                            {
                                // The lane offsets 0, 1024, 2048 and 3072 pass X, XScale, YScale
                                // and Y in the same order as the single-slice call.
                                outQuaddata[i] = _Operations_.RectToCenterQuad(inXindex0data[i + 0*1024], inXindex0data[i + 1*1024], inXindex0data[i + 2*1024], inXindex0data[i + 3*1024], out outRectdata[i]);
                            }
                            
                            // Only the first slice entries are written. Each writer moves forward
                            // with every chunk, so the chunks line up one after another to make
                            // maxLength slices.
                            outQuadindex0writer.Write(outQuaddata, 0, slice, 1);
                            outRectindex1writer.Write(outRectdata, 0, slice, 1);

                            // The chunk size is subtracted, so the final chunk brings count to
                            // exactly zero.
                            count-=slice;
                        }
                    }
                    finally
                    {
                        // Each array goes back to the pool of its own element type. After that it
                        // must not be used, because the pool may hand it out again.
                        global::VVVV.Utils.Streams.MemoryPool<float>.PutArray(inXindex0data);
                        global::VVVV.Utils.Streams.MemoryPool<global::Stride.Core.Mathematics.Matrix>.PutArray(outQuaddata);
                        global::VVVV.Utils.Streams.MemoryPool<global::Stride.Core.Mathematics.RectangleF>.PutArray(outRectdata);
                    }
                }
            }
            finally
            {
                // This runs on both the single-slice path and the batched path, after the pooled
                // arrays have been returned.
                inXindex0reader.Dispose();
                inXScaleindex1reader.Dispose();
                inYScaleindex2reader.Dispose();
                inYindex3reader.Dispose();
                outQuadindex0writer.Dispose();
                outRectindex1writer.Dispose();
            }
        }
    }
    #endregion RectToCenterQuad (M)
    #region NineSlices (M)
    [global::VVVV.VLIntegration.EvaluatorAttribute("U6N8dHqbdbcN7BVYSKVVVV")]
    partial class __NineSlices_M_EVALUATOR__ : global::VVVV.VLIntegration.INodeEvaluator
    {
        /// <summary>
        /// Returns the nested __WITNESS__ type as a Type object and touches no state.
        /// </summary>
        public System.Type GetWitness()
        {
            return typeof(__NineSlices_M_EVALUATOR__.__WITNESS__);
        }

        public object CreateNode(VL.Core.NodeContext nodeContext)
        {
            // Always null, because Evaluate does not use any per-node object.
            return default(object);
        }

        /// <summary>
        /// Follows the same single-slice and chunked scheme as RectToCenterQuad, but each slice
        /// produces two spreads instead of a matrix and a rectangle.
        /// </summary>
        public void Evaluate(int maxLength, global::VVVV.Utils.Streams.IInStream[] inputStreams, global::VVVV.Utils.Streams.IOutStream[] outputStreams)
        {
            // The positions are Border, XScale, YScale and BorderZW, and they reach NineSlices in
            // that order.
            var inBorderindex0 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[0];
            var inXScaleindex1 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[1];
            var inYScaleindex2 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[2];
            var inBorderZWindex3 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[3];
            // Both outputs carry one Spread per slice. A single slice here therefore holds a whole
            // collection of rectangles or matrices.
            var outSlicesindex0 = (global::VVVV.Utils.Streams.IOutStream<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.RectangleF>>)outputStreams[0];
            var outScalingMatricesindex1 = (global::VVVV.Utils.Streams.IOutStream<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix>>)outputStreams[1];
            
            outSlicesindex0.Length = maxLength;
            outScalingMatricesindex1.Length = maxLength;
            
            var inBorderindex0reader = inBorderindex0.GetCyclicReader();
            var inXScaleindex1reader = inXScaleindex1.GetCyclicReader();
            var inYScaleindex2reader = inYScaleindex2.GetCyclicReader();
            var inBorderZWindex3reader = inBorderZWindex3.GetCyclicReader();
            var outSlicesindex0writer = outSlicesindex0.GetWriter();
            var outScalingMatricesindex1writer = outScalingMatricesindex1.GetWriter();
            try
            {
                if (maxLength == 1) // fast single data evaluation
                {
                    var inBorderindex0data = inBorderindex0reader.Read(1);
                    var inXScaleindex1data = inXScaleindex1reader.Read(1);
                    var inYScaleindex2data = inYScaleindex2reader.Read(1);
                    var inBorderZWindex3data = inBorderZWindex3reader.Read(1);
                    // This receives the matrix spread through the out parameter of the same
                    // NineSlices call that returns the rectangle spread.
                    global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix> outScalingMatricesdata;
                    var outSlices = _Operations_.NineSlices(inBorderindex0data,inXScaleindex1data,inYScaleindex2data,inBorderZWindex3data,out outScalingMatricesdata);
                    outSlicesindex0writer.Write(outSlices, 1);
                    outScalingMatricesindex1writer.Write(outScalingMatricesdata, 1);
                    
                }
                else // hyper fast batched evaluation
                {
                    // The four float inputs share one pooled array of 4096 in lanes of 1024.
                    // BorderZW for slice i is at i+3072.
                    var inBorderindex0data = global::VVVV.Utils.Streams.MemoryPool<float>.GetArray(4096);
                    // The spread buffers hold references. Entries past slice in a chunk are not
                    // written to the outputs.
                    var outSlicesdata = global::VVVV.Utils.Streams.MemoryPool<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.RectangleF>>.GetArray(1024);
                    var outScalingMatricesdata = global::VVVV.Utils.Streams.MemoryPool<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix>>.GetArray(1024);
                    
                    try
                    {
                        var count = maxLength;
                        while (count > 0)
                        {
                            var slice = System.Math.Min(1024, count);
                            
                            // Every reader fills only the first slice entries of its own lane,
                            // continuing from its previous position.
                            inBorderindex0reader.Read(inBorderindex0data, 0*1024, slice, 1);
                            inXScaleindex1reader.Read(inBorderindex0data, 1*1024, slice, 1);
                            inYScaleindex2reader.Read(inBorderindex0data, 2*1024, slice, 1);
                            inBorderZWindex3reader.Read(inBorderindex0data, 3*1024, slice, 1);
                            
                            for (int i=0; i<slice; i++)
                            {
                                // The out spread is stored at index i of outScalingMatricesdata,
                                // so both outputs stay paired by slice index.
                                outSlicesdata[i] = _Operations_.NineSlices(inBorderindex0data[i + 0*1024], inBorderindex0data[i + 1*1024], inBorderindex0data[i + 2*1024], inBorderindex0data[i + 3*1024], out outScalingMatricesdata[i]);
                            }
                            
                            // Writers append one chunk after another until maxLength slices are
                            // written.
                            outSlicesindex0writer.Write(outSlicesdata, 0, slice, 1);
                            outScalingMatricesindex1writer.Write(outScalingMatricesdata, 0, slice, 1);

                            count-=slice;
                        }
                    }
                    finally
                    {
                        // The pooled arrays are returned to their matching pools whether or not
                        // the loop threw.
                        global::VVVV.Utils.Streams.MemoryPool<float>.PutArray(inBorderindex0data);
                        global::VVVV.Utils.Streams.MemoryPool<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.RectangleF>>.PutArray(outSlicesdata);
                        global::VVVV.Utils.Streams.MemoryPool<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix>>.PutArray(outScalingMatricesdata);
                    }
                }
            }
            finally
            {
                // Disposal covers the four readers and both writers on either path.
                inBorderindex0reader.Dispose();
                inXScaleindex1reader.Dispose();
                inYScaleindex2reader.Dispose();
                inBorderZWindex3reader.Dispose();
                outSlicesindex0writer.Dispose();
                outScalingMatricesindex1writer.Dispose();
            }
        }
    }
    #endregion NineSlices (M)
    #region ScaleRectangles (M)
    [global::VVVV.VLIntegration.EvaluatorAttribute("NiL9zJE63P1OQctH83p3It")]
    partial class __ScaleRectangles_M_EVALUATOR__ : global::VVVV.VLIntegration.INodeEvaluator
    {
        /// <summary>
        /// Returns the nested __WITNESS__ type as a Type object and creates nothing.
        /// </summary>
        public System.Type GetWitness()
        {
            return typeof(__ScaleRectangles_M_EVALUATOR__.__WITNESS__);
        }

        public object CreateNode(VL.Core.NodeContext nodeContext)
        {
            // Always null, because this evaluator keeps no node object.
            return default(object);
        }

        /// <summary>
        /// Maps each input slice, made of a rectangle spread and two scale factors, to one spread
        /// of matrices.
        /// </summary>
        public void Evaluate(int maxLength, global::VVVV.Utils.Streams.IInStream[] inputStreams, global::VVVV.Utils.Streams.IOutStream[] outputStreams)
        {
            // Input 0 is a stream of rectangle spreads, not floats, so it cannot share the float
            // array in the batched path.
            var inRectindex0 = (global::VVVV.Utils.Streams.IInStream<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.RectangleF>>)inputStreams[0];
            var inXScaleindex1 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[1];
            var inYScaleindex2 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[2];
            var outScalingMatricesindex0 = (global::VVVV.Utils.Streams.IOutStream<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix>>)outputStreams[0];
            
            // This evaluator has a single output, sized to maxLength before its writer is taken.
            outScalingMatricesindex0.Length = maxLength;
            
            // Cyclic readers let a single rectangle spread be reused for every slice when the
            // scale inputs are longer.
            var inRectindex0reader = inRectindex0.GetCyclicReader();
            var inXScaleindex1reader = inXScaleindex1.GetCyclicReader();
            var inYScaleindex2reader = inYScaleindex2.GetCyclicReader();
            var outScalingMatricesindex0writer = outScalingMatricesindex0.GetWriter();
            try
            {
                // For one slice, this reads one spread and two floats and writes one matrix
                // spread.
                if (maxLength == 1) // fast single data evaluation
                {
                    var inRectdata = inRectindex0reader.Read(1);
                    var inXScaleindex1data = inXScaleindex1reader.Read(1);
                    var inYScaleindex2data = inYScaleindex2reader.Read(1);
                    var outScalingMatricesdata = _Operations_.ScaleRectangles(inRectdata,inXScaleindex1data,inYScaleindex2data);
                    outScalingMatricesindex0writer.Write(outScalingMatricesdata, 1);
                    
                }
                else // hyper fast batched evaluation
                {
                    // The rectangle spreads get their own pooled array of 1024 entries, one per
                    // slice of a chunk.
                    var inRectdata = global::VVVV.Utils.Streams.MemoryPool<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.RectangleF>>.GetArray(1024);
                    // The two scale inputs share a float array of 2048 entries, laid out as XScale
                    // at 0 to 1023 and YScale at 1024 to 2047.
                    var inXScaleindex1data = global::VVVV.Utils.Streams.MemoryPool<float>.GetArray(2048);
                    var outScalingMatricesdata = global::VVVV.Utils.Streams.MemoryPool<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix>>.GetArray(1024);
                    
                    try
                    {
                        var count = maxLength;
                        while (count > 0)
                        {
                            var slice = System.Math.Min(1024, count);
                            
                            // The spread reader writes at offset 0 of its own array, because that
                            // array holds only one lane.
                            inRectindex0reader.Read(inRectdata, 0, slice, 1);
                            inXScaleindex1reader.Read(inXScaleindex1data, 0*1024, slice, 1);
                            inYScaleindex2reader.Read(inXScaleindex1data, 1*1024, slice, 1);
                            
                            for (int i=0; i<slice; i++)
                            {
                                // For slice i, the code pairs inRectdata[i] with XScale at i and
                                // YScale at i+1024.
                                outScalingMatricesdata[i] = _Operations_.ScaleRectangles(inRectdata[i], inXScaleindex1data[i + 0*1024], inXScaleindex1data[i + 1*1024]);
                            }
                            
                            // Only the first slice results are written, and each chunk follows the
                            // one before it.
                            outScalingMatricesindex0writer.Write(outScalingMatricesdata, 0, slice, 1);

                            count-=slice;
                        }
                    }
                    finally
                    {
                        // All three arrays go back to the pools they came from, including the one
                        // holding references to rectangle spreads.
                        global::VVVV.Utils.Streams.MemoryPool<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.RectangleF>>.PutArray(inRectdata);
                        global::VVVV.Utils.Streams.MemoryPool<float>.PutArray(inXScaleindex1data);
                        global::VVVV.Utils.Streams.MemoryPool<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix>>.PutArray(outScalingMatricesdata);
                    }
                }
            }
            finally
            {
                // The three readers and the writer are disposed whether or not evaluation threw.
                inRectindex0reader.Dispose();
                inXScaleindex1reader.Dispose();
                inYScaleindex2reader.Dispose();
                outScalingMatricesindex0writer.Dispose();
            }
        }
    }
    #endregion ScaleRectangles (M)
    #region BordersToQuads (M)
    [global::VVVV.VLIntegration.EvaluatorAttribute("FpDT3hxTz9cQLAKofJR9Q9")]
    partial class __BordersToQuads_M_EVALUATOR__ : global::VVVV.VLIntegration.INodeEvaluator
    {
        public System.Type GetWitness()
        {
            // Returns the nested __WITNESS__ type as a Type object.
            return typeof(__BordersToQuads_M_EVALUATOR__.__WITNESS__);
        }

        public object CreateNode(VL.Core.NodeContext nodeContext)
        {
            // Always null, because Evaluate uses no per-node object.
            return default(object);
        }

        /// <summary>
        /// Turns eight float inputs into one spread of matrices per slice.
        /// </summary>
        public void Evaluate(int maxLength, global::VVVV.Utils.Streams.IInStream[] inputStreams, global::VVVV.Utils.Streams.IOutStream[] outputStreams)
        {
            // The order is fixed by position. The four UV values (left, right, bottom, top) come
            // first, then the four VV values in the same order, and BordersToQuads receives them
            // in that order.
            var LeftUVindex0 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[0];
            var RightUVindex1 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[1];
            var BottomUVindex2 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[2];
            var TopUVindex3 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[3];
            var LeftVVindex4 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[4];
            var RightVVindex5 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[5];
            var BottomVVindex6 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[6];
            var TopVVindex7 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[7];
            var outNineQuadsindex0 = (global::VVVV.Utils.Streams.IOutStream<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix>>)outputStreams[0];
            
            // This is the single output: one matrix spread per slice, sized to maxLength.
            outNineQuadsindex0.Length = maxLength;
            
            var LeftUVindex0reader = LeftUVindex0.GetCyclicReader();
            var RightUVindex1reader = RightUVindex1.GetCyclicReader();
            var BottomUVindex2reader = BottomUVindex2.GetCyclicReader();
            var TopUVindex3reader = TopUVindex3.GetCyclicReader();
            var LeftVVindex4reader = LeftVVindex4.GetCyclicReader();
            var RightVVindex5reader = RightVVindex5.GetCyclicReader();
            var BottomVVindex6reader = BottomVVindex6.GetCyclicReader();
            var TopVVindex7reader = TopVVindex7.GetCyclicReader();
            var outNineQuadsindex0writer = outNineQuadsindex0.GetWriter();
            // This try disposes all eight readers and the writer on every exit.
            try
            {
                // For one slice, the code reads each of the eight inputs once and writes one
                // spread.
                if (maxLength == 1) // fast single data evaluation
                {
                    var LeftUVindex0data = LeftUVindex0reader.Read(1);
                    var RightUVindex1data = RightUVindex1reader.Read(1);
                    var BottomUVindex2data = BottomUVindex2reader.Read(1);
                    var TopUVindex3data = TopUVindex3reader.Read(1);
                    var LeftVVindex4data = LeftVVindex4reader.Read(1);
                    var RightVVindex5data = RightVVindex5reader.Read(1);
                    var BottomVVindex6data = BottomVVindex6reader.Read(1);
                    var TopVVindex7data = TopVVindex7reader.Read(1);
                    var outNineQuadsdata = _Operations_.BordersToQuads(LeftUVindex0data,RightUVindex1data,BottomUVindex2data,TopUVindex3data,LeftVVindex4data,RightVVindex5data,BottomVVindex6data,TopVVindex7data);
                    outNineQuadsindex0writer.Write(outNineQuadsdata, 1);
                    
                }
                else // hyper fast batched evaluation
                {
                    // The pooled array of 8192 floats is eight lanes of 1024. Input k fills k*1024
                    // up to k*1024+slice, so TopVV for slice i is at i+7168.
                    var LeftUVindex0data = global::VVVV.Utils.Streams.MemoryPool<float>.GetArray(8192);
                    var outNineQuadsdata = global::VVVV.Utils.Streams.MemoryPool<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix>>.GetArray(1024);
                    
                    try
                    {
                        var count = maxLength;
                        while (count > 0)
                        {
                            // Chunks of at most 1024 keep each input inside its lane.
                            var slice = System.Math.Min(1024, count);
                            
                            // All eight readers share the one array, each writing only to its own
                            // lane at offset k*1024.
                            LeftUVindex0reader.Read(LeftUVindex0data, 0*1024, slice, 1);
                            RightUVindex1reader.Read(LeftUVindex0data, 1*1024, slice, 1);
                            BottomUVindex2reader.Read(LeftUVindex0data, 2*1024, slice, 1);
                            TopUVindex3reader.Read(LeftUVindex0data, 3*1024, slice, 1);
                            LeftVVindex4reader.Read(LeftUVindex0data, 4*1024, slice, 1);
                            RightVVindex5reader.Read(LeftUVindex0data, 5*1024, slice, 1);
                            BottomVVindex6reader.Read(LeftUVindex0data, 6*1024, slice, 1);
                            TopVVindex7reader.Read(LeftUVindex0data, 7*1024, slice, 1);
                            
                            for (int i=0; i<slice; i++)
                            {
                                // The arguments are taken at offsets 0 through 7168 in steps of
                                // 1024, in the same order as the single-slice call.
                                outNineQuadsdata[i] = _Operations_.BordersToQuads(LeftUVindex0data[i + 0*1024], LeftUVindex0data[i + 1*1024], LeftUVindex0data[i + 2*1024], LeftUVindex0data[i + 3*1024], LeftUVindex0data[i + 4*1024], LeftUVindex0data[i + 5*1024], LeftUVindex0data[i + 6*1024], LeftUVindex0data[i + 7*1024]);
                            }
                            
                            // Each chunk's spreads are appended after those of the previous chunk.
                            outNineQuadsindex0writer.Write(outNineQuadsdata, 0, slice, 1);

                            count-=slice;
                        }
                    }
                    finally
                    {
                        // Both pooled arrays are returned even if the loop throws.
                        global::VVVV.Utils.Streams.MemoryPool<float>.PutArray(LeftUVindex0data);
                        global::VVVV.Utils.Streams.MemoryPool<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix>>.PutArray(outNineQuadsdata);
                    }
                }
            }
            finally
            {
                // The eight readers and one writer are disposed on either path.
                LeftUVindex0reader.Dispose();
                RightUVindex1reader.Dispose();
                BottomUVindex2reader.Dispose();
                TopUVindex3reader.Dispose();
                LeftVVindex4reader.Dispose();
                RightVVindex5reader.Dispose();
                BottomVVindex6reader.Dispose();
                TopVVindex7reader.Dispose();
                outNineQuadsindex0writer.Dispose();
            }
        }
    }
    #endregion BordersToQuads (M)
    #region RectToQuad (M)
    [global::VVVV.VLIntegration.EvaluatorAttribute("LjZh8eDX067NeVNhd1hHbI")]
    partial class __RectToQuad_M_EVALUATOR__ : global::VVVV.VLIntegration.INodeEvaluator
    {
        /// <summary>
        /// Returns the nested __WITNESS__ type as a Type object.
        /// </summary>
        public System.Type GetWitness()
        {
            return typeof(__RectToQuad_M_EVALUATOR__.__WITNESS__);
        }

        public object CreateNode(VL.Core.NodeContext nodeContext)
        {
            // Always null, because no per-node object is kept.
            return default(object);
        }

        /// <summary>
        /// Uses the same stream layout and chunking as RectToCenterQuad, calling RectToQuad
        /// instead.
        /// </summary>
        public void Evaluate(int maxLength, global::VVVV.Utils.Streams.IInStream[] inputStreams, global::VVVV.Utils.Streams.IOutStream[] outputStreams)
        {
            // The positions are X, XScale, YScale and Y, so Y is the last stream, not the second.
            var inXindex0 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[0];
            var inXScaleindex1 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[1];
            var inYScaleindex2 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[2];
            var inYindex3 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[3];
            var outQuadindex0 = (global::VVVV.Utils.Streams.IOutStream<global::Stride.Core.Mathematics.Matrix>)outputStreams[0];
            var outRectindex1 = (global::VVVV.Utils.Streams.IOutStream<global::Stride.Core.Mathematics.RectangleF>)outputStreams[1];
            
            // Both outputs are sized before their writers are taken, and with maxLength 0 they
            // stay empty.
            outQuadindex0.Length = maxLength;
            outRectindex1.Length = maxLength;
            
            var inXindex0reader = inXindex0.GetCyclicReader();
            var inXScaleindex1reader = inXScaleindex1.GetCyclicReader();
            var inYScaleindex2reader = inYScaleindex2.GetCyclicReader();
            var inYindex3reader = inYindex3.GetCyclicReader();
            var outQuadindex0writer = outQuadindex0.GetWriter();
            var outRectindex1writer = outRectindex1.GetWriter();
            // This try disposes all six readers and writers even if evaluation throws.
            try
            {
                if (maxLength == 1) // fast single data evaluation
                {
                    var inXindex0data = inXindex0reader.Read(1);
                    var inXScaleindex1data = inXScaleindex1reader.Read(1);
                    var inYScaleindex2data = inYScaleindex2reader.Read(1);
                    var inYindex3data = inYindex3reader.Read(1);
                    // The rectangle comes back through the out parameter of the same call that
                    // returns the matrix.
                    global::Stride.Core.Mathematics.RectangleF outRectdata;
                    var outQuad = _Operations_.RectToQuad(inXindex0data,inXScaleindex1data,inYScaleindex2data,inYindex3data,out outRectdata);
                    outQuadindex0writer.Write(outQuad, 1);
                    outRectindex1writer.Write(outRectdata, 1);
                    
                }
                else // hyper fast batched evaluation
                {
                    // The four float inputs share one array of 4096 in lanes of 1024. Y for slice
                    // i is at i+3072.
                    var inXindex0data = global::VVVV.Utils.Streams.MemoryPool<float>.GetArray(4096);
                    var outQuaddata = global::VVVV.Utils.Streams.MemoryPool<global::Stride.Core.Mathematics.Matrix>.GetArray(1024);
                    var outRectdata = global::VVVV.Utils.Streams.MemoryPool<global::Stride.Core.Mathematics.RectangleF>.GetArray(1024);
                    
                    try
                    {
                        var count = maxLength;
                        while (count > 0)
                        {
                            // For example, maxLength 1500 runs a chunk of 1024 and then one of
                            // 476.
                            var slice = System.Math.Min(1024, count);
                            
                            // Each reader fills the first slice entries of its own lane,
                            // continuing from its previous position.
                            inXindex0reader.Read(inXindex0data, 0*1024, slice, 1);
                            inXScaleindex1reader.Read(inXindex0data, 1*1024, slice, 1);
                            inYScaleindex2reader.Read(inXindex0data, 2*1024, slice, 1);
                            inYindex3reader.Read(inXindex0data, 3*1024, slice, 1);
                            
                            for (int i=0; i<slice; i++)
                            {
                                // The out rectangle is stored at the same index as its matrix, so
                                // the two outputs stay paired slice by slice.
                                outQuaddata[i] = _Operations_.RectToQuad(inXindex0data[i + 0*1024], inXindex0data[i + 1*1024], inXindex0data[i + 2*1024], inXindex0data[i + 3*1024], out outRectdata[i]);
                            }
                            
                            // Only the first slice matrices and rectangles are written, one chunk
                            // after another.
                            outQuadindex0writer.Write(outQuaddata, 0, slice, 1);
                            outRectindex1writer.Write(outRectdata, 0, slice, 1);

                            count-=slice;
                        }
                    }
                    finally
                    {
                        // The arrays are returned to the pools of their own element types and must
                        // not be used afterwards.
                        global::VVVV.Utils.Streams.MemoryPool<float>.PutArray(inXindex0data);
                        global::VVVV.Utils.Streams.MemoryPool<global::Stride.Core.Mathematics.Matrix>.PutArray(outQuaddata);
                        global::VVVV.Utils.Streams.MemoryPool<global::Stride.Core.Mathematics.RectangleF>.PutArray(outRectdata);
                    }
                }
            }
            finally
            {
                // Disposal runs on both paths, after the pooled arrays have been returned.
                inXindex0reader.Dispose();
                inXScaleindex1reader.Dispose();
                inYScaleindex2reader.Dispose();
                inYindex3reader.Dispose();
                outQuadindex0writer.Dispose();
                outRectindex1writer.Dispose();
            }
        }
    }
    #endregion RectToQuad (M)
}
