#pragma warning disable 1591,219,414

namespace _VVVV_Transform_NineSlice_.VVVV.Transform.NineSliceUtils
{
    #region RectToCenterQuad (M)
    [global::VVVV.VLIntegration.EvaluatorAttribute("EF03EZGV9yYNqI6RnqKDkI")]
    partial class __RectToCenterQuad_M_EVALUATOR__ : global::VVVV.VLIntegration.INodeEvaluator
    {
        public System.Type GetWitness()
        {
            return typeof(__RectToCenterQuad_M_EVALUATOR__.__WITNESS__);
        }

        public object CreateNode(VL.Core.NodeContext nodeContext)
        {
            return default(object);
        }

        /// <summary>
        /// Evaluates one slice per index up to maxLength. Each input is read cyclically, so a
        /// shorter input wraps around: with inputs of length 3 and 5 and a maxLength of 5, the
        /// first input supplies indices 0,1,2,0,1.
        /// </summary>
        public void Evaluate(int maxLength, global::VVVV.Utils.Streams.IInStream[] inputStreams, global::VVVV.Utils.Streams.IOutStream[] outputStreams)
        {
            var _in1 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[0];
            var insNXScaleindex = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[1];
            var insNYScaleindex1 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[2];
            var inDirectzwindex2 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[3];
            var outQuad5index0 = (global::VVVV.Utils.Streams.IOutStream<global::Stride.Core.Mathematics.Matrix>)outputStreams[0];
            var outRectQuadindex1 = (global::VVVV.Utils.Streams.IOutStream<global::Stride.Core.Mathematics.RectangleF>)outputStreams[1];
            
            // Both outputs are sized before their writers are created. Every path below writes
            // exactly maxLength entries, so the two outputs always stay the same length.
            outQuad5index0.Length = maxLength;
            outRectQuadindex1.Length = maxLength;
            
            var _in1reader = _in1.GetCyclicReader();
            var insNXScaleindexreader = insNXScaleindex.GetCyclicReader();
            var insNYScaleindex1reader = insNYScaleindex1.GetCyclicReader();
            var inDirectzwindex2reader = inDirectzwindex2.GetCyclicReader();
            var outQuad5index0writer = outQuad5index0.GetWriter();
            var outRectQuadindex1writer = outRectQuadindex1.GetWriter();
            try
            {
                // A single slice skips the pooled buffers and chunking entirely. The results match
                // what the batched branch would produce for a length of one.
                if (maxLength == 1) // fast single data evaluation
                {
                    var _in1data = _in1reader.Read(1);
                    var insNXScaleindexdata = insNXScaleindexreader.Read(1);
                    var insNYScaleindex1data = insNYScaleindex1reader.Read(1);
                    var inDirectzwindex2data = inDirectzwindex2reader.Read(1);
                    global::Stride.Core.Mathematics.RectangleF outRectQuaddata;
                    var outQuad5 = _Operations_.RectToCenterQuad(_in1data,insNXScaleindexdata,insNYScaleindex1data,inDirectzwindex2data,out outRectQuaddata);
                    outQuad5index0writer.Write(outQuad5, 1);
                    outRectQuadindex1writer.Write(outRectQuaddata, 1);
                    
                }
                else // hyper fast batched evaluation
                {
                    // One pooled float array holds all four inputs side by side in 1024-wide
                    // lanes. Input k starts at offset k*1024, so 4096 = 4 lanes * 1024. If an
                    // input is added, both this size and the lane offsets must grow with it.
                    var _in1data = global::VVVV.Utils.Streams.MemoryPool<float>.GetArray(4096);
                    var outQuad5data = global::VVVV.Utils.Streams.MemoryPool<global::Stride.Core.Mathematics.Matrix>.GetArray(1024);
                    var outRectQuaddata = global::VVVV.Utils.Streams.MemoryPool<global::Stride.Core.Mathematics.RectangleF>.GetArray(1024);
                    
                    try
                    {
                        // A maxLength of 0 also lands in this branch. The loop then never runs,
                        // nothing is written, and the pooled arrays are still returned.
                        var count = maxLength;
                        while (count > 0)
                        {
                            // Chunks are capped at 1024 so that no lane overruns into the next
                            // one. A maxLength of 2500 is processed as 1024, 1024 and then 452.
                            var slice = System.Math.Min(1024, count);
                            
                            // Each reader keeps its position between chunks, so the next Read
                            // continues where the previous chunk stopped. Reading any input twice
                            // per chunk would shift its pairing with the other inputs.
                            _in1reader.Read(_in1data, 0*1024, slice, 1);
                            insNXScaleindexreader.Read(_in1data, 1*1024, slice, 1);
                            insNYScaleindex1reader.Read(_in1data, 2*1024, slice, 1);
                            inDirectzwindex2reader.Read(_in1data, 3*1024, slice, 1);
                            
                            for (int i=0; i<slice; i++)
                            {
                                // The out value has to land in a local before it is stored,
                                // because an array element cannot be passed as an out argument
                                // here.
                                global::Stride.Core.Mathematics.RectangleF outRectQuaddataLocal;
                                outQuad5data[i] = _Operations_.RectToCenterQuad(_in1data[i + 0*1024], _in1data[i + 1*1024], _in1data[i + 2*1024], _in1data[i + 3*1024], out outRectQuaddataLocal);
                                outRectQuaddata[i] = outRectQuaddataLocal;
                            }
                            
                            // Only the first slice entries are written. Entries left over from an
                            // earlier, longer chunk in the reused arrays never reach the output.
                            outQuad5index0writer.Write(outQuad5data, 0, slice, 1);
                            outRectQuadindex1writer.Write(outRectQuaddata, 0, slice, 1);

                            count-=slice;
                        }
                    }
                    finally
                    {
                        // The pooled arrays are returned even if an operation throws, so the pool
                        // does not lose buffers.
                        global::VVVV.Utils.Streams.MemoryPool<float>.PutArray(_in1data);
                        global::VVVV.Utils.Streams.MemoryPool<global::Stride.Core.Mathematics.Matrix>.PutArray(outQuad5data);
                        global::VVVV.Utils.Streams.MemoryPool<global::Stride.Core.Mathematics.RectangleF>.PutArray(outRectQuaddata);
                    }
                }
            }
            finally
            {
                // The readers and writers are disposed last, after the pooled arrays have gone
                // back. This runs for the single-slice path as well as the batched one.
                _in1reader.Dispose();
                insNXScaleindexreader.Dispose();
                insNYScaleindex1reader.Dispose();
                inDirectzwindex2reader.Dispose();
                outQuad5index0writer.Dispose();
                outRectQuadindex1writer.Dispose();
            }
        }
    }
    #endregion RectToCenterQuad (M)
    #region NineSlices (M)
    [global::VVVV.VLIntegration.EvaluatorAttribute("U6N8dHqbdbcN7BVYSKVVVV")]
    partial class __NineSlices_M_EVALUATOR__ : global::VVVV.VLIntegration.INodeEvaluator
    {
        public System.Type GetWitness()
        {
            return typeof(__NineSlices_M_EVALUATOR__.__WITNESS__);
        }

        public object CreateNode(VL.Core.NodeContext nodeContext)
        {
            return default(object);
        }

        /// <summary>
        /// This follows the same cyclic, chunked scheme as RectToCenterQuad. The difference is that
        /// each slice yields a whole spread of rectangles and a spread of matrices.
        /// </summary>
        public void Evaluate(int maxLength, global::VVVV.Utils.Streams.IInStream[] inputStreams, global::VVVV.Utils.Streams.IOutStream[] outputStreams)
        {
            var _in1 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[0];
            var insNXScaleindex = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[1];
            var insNYScaleindex1 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[2];
            var inDirectzwindex2 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[3];
            var outSliceIndF3index0 = (global::VVVV.Utils.Streams.IOutStream<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.RectangleF>>)outputStreams[0];
            var outScalingMatricesindex1 = (global::VVVV.Utils.Streams.IOutStream<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix>>)outputStreams[1];
            
            outSliceIndF3index0.Length = maxLength;
            outScalingMatricesindex1.Length = maxLength;
            
            var _in1reader = _in1.GetCyclicReader();
            var insNXScaleindexreader = insNXScaleindex.GetCyclicReader();
            var insNYScaleindex1reader = insNYScaleindex1.GetCyclicReader();
            var inDirectzwindex2reader = inDirectzwindex2.GetCyclicReader();
            var outSliceIndF3index0writer = outSliceIndF3index0.GetWriter();
            var outScalingMatricesindex1writer = outScalingMatricesindex1.GetWriter();
            try
            {
                if (maxLength == 1) // fast single data evaluation
                {
                    var _in1data = _in1reader.Read(1);
                    var insNXScaleindexdata = insNXScaleindexreader.Read(1);
                    var insNYScaleindex1data = insNYScaleindex1reader.Read(1);
                    var inDirectzwindex2data = inDirectzwindex2reader.Read(1);
                    global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix> outScalingMatricesdata;
                    var outSliceIndF3 = _Operations_.NineSlices(_in1data,insNXScaleindexdata,insNYScaleindex1data,inDirectzwindex2data,out outScalingMatricesdata);
                    outSliceIndF3index0writer.Write(outSliceIndF3, 1);
                    outScalingMatricesindex1writer.Write(outScalingMatricesdata, 1);
                    
                }
                else // hyper fast batched evaluation
                {
                    // Four float lanes of 1024 each, with input k starting at offset k*1024.
                    var _in1data = global::VVVV.Utils.Streams.MemoryPool<float>.GetArray(4096);
                    var outSliceIndF3data = global::VVVV.Utils.Streams.MemoryPool<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.RectangleF>>.GetArray(1024);
                    var outScalingMatricesdata = global::VVVV.Utils.Streams.MemoryPool<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix>>.GetArray(1024);
                    
                    try
                    {
                        var count = maxLength;
                        while (count > 0)
                        {
                            // The chunk size must not exceed the 1024-wide lane size, or one
                            // input's values would overwrite the next input's lane.
                            var slice = System.Math.Min(1024, count);
                            
                            _in1reader.Read(_in1data, 0*1024, slice, 1);
                            insNXScaleindexreader.Read(_in1data, 1*1024, slice, 1);
                            insNYScaleindex1reader.Read(_in1data, 2*1024, slice, 1);
                            inDirectzwindex2reader.Read(_in1data, 3*1024, slice, 1);
                            
                            for (int i=0; i<slice; i++)
                            {
                                // Each slice receives its own spread reference, which is stored in
                                // the output array for that index.
                                global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix> outScalingMatricesdataLocal;
                                outSliceIndF3data[i] = _Operations_.NineSlices(_in1data[i + 0*1024], _in1data[i + 1*1024], _in1data[i + 2*1024], _in1data[i + 3*1024], out outScalingMatricesdataLocal);
                                outScalingMatricesdata[i] = outScalingMatricesdataLocal;
                            }
                            
                            outSliceIndF3index0writer.Write(outSliceIndF3data, 0, slice, 1);
                            outScalingMatricesindex1writer.Write(outScalingMatricesdata, 0, slice, 1);

                            count-=slice;
                        }
                    }
                    finally
                    {
                        global::VVVV.Utils.Streams.MemoryPool<float>.PutArray(_in1data);
                        global::VVVV.Utils.Streams.MemoryPool<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.RectangleF>>.PutArray(outSliceIndF3data);
                        global::VVVV.Utils.Streams.MemoryPool<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix>>.PutArray(outScalingMatricesdata);
                    }
                }
            }
            finally
            {
                _in1reader.Dispose();
                insNXScaleindexreader.Dispose();
                insNYScaleindex1reader.Dispose();
                inDirectzwindex2reader.Dispose();
                outSliceIndF3index0writer.Dispose();
                outScalingMatricesindex1writer.Dispose();
            }
        }
    }
    #endregion NineSlices (M)
    #region ScaleRectangles (M)
    [global::VVVV.VLIntegration.EvaluatorAttribute("NiL9zJE63P1OQctH83p3It")]
    partial class __ScaleRectangles_M_EVALUATOR__ : global::VVVV.VLIntegration.INodeEvaluator
    {
        public System.Type GetWitness()
        {
            return typeof(__ScaleRectangles_M_EVALUATOR__.__WITNESS__);
        }

        public object CreateNode(VL.Core.NodeContext nodeContext)
        {
            return default(object);
        }

        /// <summary>
        /// Each slice scales one spread of rectangles by a single X and Y factor, producing one
        /// spread of matrices per slice.
        /// </summary>
        public void Evaluate(int maxLength, global::VVVV.Utils.Streams.IInStream[] inputStreams, global::VVVV.Utils.Streams.IOutStream[] outputStreams)
        {
            var inRectindex0 = (global::VVVV.Utils.Streams.IInStream<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.RectangleF>>)inputStreams[0];
            var insNXScaleindex1 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[1];
            var insNYScale = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[2];
            var outScalingMatricesindex0 = (global::VVVV.Utils.Streams.IOutStream<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix>>)outputStreams[0];
            
            outScalingMatricesindex0.Length = maxLength;
            
            var inRectindex0reader = inRectindex0.GetCyclicReader();
            var insNXScaleindex1reader = insNXScaleindex1.GetCyclicReader();
            var insNYScalereader = insNYScale.GetCyclicReader();
            var outScalingMatricesindex0writer = outScalingMatricesindex0.GetWriter();
            try
            {
                if (maxLength == 1) // fast single data evaluation
                {
                    var inRectdata = inRectindex0reader.Read(1);
                    var insNXScaleindex1data = insNXScaleindex1reader.Read(1);
                    var insNYScaledata = insNYScalereader.Read(1);
                    var outScalingMatricesdata = _Operations_.ScaleRectangles(inRectdata,insNXScaleindex1data,insNYScaledata);
                    outScalingMatricesindex0writer.Write(outScalingMatricesdata, 1);
                    
                }
                else // hyper fast batched evaluation
                {
                    // The rectangle spreads cannot share the float buffer, so they get their own
                    // array. Only the two scale inputs are packed together.
                    var inRectdata = global::VVVV.Utils.Streams.MemoryPool<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.RectangleF>>.GetArray(1024);
                    // This holds two float lanes, X scale at offset 0 and Y scale at offset 1024,
                    // giving 2048 in total.
                    var insNXScaleindex1data = global::VVVV.Utils.Streams.MemoryPool<float>.GetArray(2048);
                    var outScalingMatricesdata = global::VVVV.Utils.Streams.MemoryPool<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix>>.GetArray(1024);
                    
                    try
                    {
                        var count = maxLength;
                        while (count > 0)
                        {
                            var slice = System.Math.Min(1024, count);
                            
                            inRectindex0reader.Read(inRectdata, 0, slice, 1);
                            insNXScaleindex1reader.Read(insNXScaleindex1data, 0*1024, slice, 1);
                            // The Y scale goes into the second lane of the same array it shares
                            // with X.
                            insNYScalereader.Read(insNXScaleindex1data, 1*1024, slice, 1);
                            
                            for (int i=0; i<slice; i++)
                            {
                                outScalingMatricesdata[i] = _Operations_.ScaleRectangles(inRectdata[i], insNXScaleindex1data[i + 0*1024], insNXScaleindex1data[i + 1*1024]);
                            }
                            
                            outScalingMatricesindex0writer.Write(outScalingMatricesdata, 0, slice, 1);

                            count-=slice;
                        }
                    }
                    finally
                    {
                        global::VVVV.Utils.Streams.MemoryPool<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.RectangleF>>.PutArray(inRectdata);
                        global::VVVV.Utils.Streams.MemoryPool<float>.PutArray(insNXScaleindex1data);
                        global::VVVV.Utils.Streams.MemoryPool<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix>>.PutArray(outScalingMatricesdata);
                    }
                }
            }
            finally
            {
                inRectindex0reader.Dispose();
                insNXScaleindex1reader.Dispose();
                insNYScalereader.Dispose();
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
            return typeof(__BordersToQuads_M_EVALUATOR__.__WITNESS__);
        }

        public object CreateNode(VL.Core.NodeContext nodeContext)
        {
            return default(object);
        }

        /// <summary>
        /// Eight border values per slice produce one spread of matrices, the nine quads.
        /// </summary>
        public void Evaluate(int maxLength, global::VVVV.Utils.Streams.IInStream[] inputStreams, global::VVVV.Utils.Streams.IOutStream[] outputStreams)
        {
            var LeftUVindex0 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[0];
            var RightUVindex1 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[1];
            var BottomUVindex2 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[2];
            var TopUVindex3 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[3];
            var LeftVVindex4 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[4];
            var RightVVindex5 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[5];
            var BottomVVindex6 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[6];
            var TopVVindex7 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[7];
            var outNineQuadsindex0 = (global::VVVV.Utils.Streams.IOutStream<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix>>)outputStreams[0];
            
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
            try
            {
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
                    // Eight float lanes of 1024 each make 8192. Input k, in the order Left, Right,
                    // Bottom and Top for UV and then for VV, starts at offset k*1024.
                    var LeftUVindex0data = global::VVVV.Utils.Streams.MemoryPool<float>.GetArray(8192);
                    var outNineQuadsdata = global::VVVV.Utils.Streams.MemoryPool<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix>>.GetArray(1024);
                    
                    try
                    {
                        var count = maxLength;
                        while (count > 0)
                        {
                            var slice = System.Math.Min(1024, count);
                            
                            // The argument order in the call below must match this lane order
                            // exactly. Swapping two reads would silently swap two borders.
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
                                // Lane k is passed as argument k, so the lane offset decides which
                                // border each value fills.
                                outNineQuadsdata[i] = _Operations_.BordersToQuads(LeftUVindex0data[i + 0*1024], LeftUVindex0data[i + 1*1024], LeftUVindex0data[i + 2*1024], LeftUVindex0data[i + 3*1024], LeftUVindex0data[i + 4*1024], LeftUVindex0data[i + 5*1024], LeftUVindex0data[i + 6*1024], LeftUVindex0data[i + 7*1024]);
                            }
                            
                            outNineQuadsindex0writer.Write(outNineQuadsdata, 0, slice, 1);

                            count-=slice;
                        }
                    }
                    finally
                    {
                        global::VVVV.Utils.Streams.MemoryPool<float>.PutArray(LeftUVindex0data);
                        global::VVVV.Utils.Streams.MemoryPool<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Matrix>>.PutArray(outNineQuadsdata);
                    }
                }
            }
            finally
            {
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
        public System.Type GetWitness()
        {
            return typeof(__RectToQuad_M_EVALUATOR__.__WITNESS__);
        }

        public object CreateNode(VL.Core.NodeContext nodeContext)
        {
            return default(object);
        }

        /// <summary>
        /// This mirrors RectToCenterQuad exactly, except that each slice calls RectToQuad.
        /// </summary>
        public void Evaluate(int maxLength, global::VVVV.Utils.Streams.IInStream[] inputStreams, global::VVVV.Utils.Streams.IOutStream[] outputStreams)
        {
            var _in1 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[0];
            var insNXScaleindex = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[1];
            var insNYScaleindex1 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[2];
            var inDirectzwindex2 = (global::VVVV.Utils.Streams.IInStream<float>)inputStreams[3];
            var outQuad5index0 = (global::VVVV.Utils.Streams.IOutStream<global::Stride.Core.Mathematics.Matrix>)outputStreams[0];
            var outRectQuadindex1 = (global::VVVV.Utils.Streams.IOutStream<global::Stride.Core.Mathematics.RectangleF>)outputStreams[1];
            
            outQuad5index0.Length = maxLength;
            outRectQuadindex1.Length = maxLength;
            
            var _in1reader = _in1.GetCyclicReader();
            var insNXScaleindexreader = insNXScaleindex.GetCyclicReader();
            var insNYScaleindex1reader = insNYScaleindex1.GetCyclicReader();
            var inDirectzwindex2reader = inDirectzwindex2.GetCyclicReader();
            var outQuad5index0writer = outQuad5index0.GetWriter();
            var outRectQuadindex1writer = outRectQuadindex1.GetWriter();
            try
            {
                if (maxLength == 1) // fast single data evaluation
                {
                    var _in1data = _in1reader.Read(1);
                    var insNXScaleindexdata = insNXScaleindexreader.Read(1);
                    var insNYScaleindex1data = insNYScaleindex1reader.Read(1);
                    var inDirectzwindex2data = inDirectzwindex2reader.Read(1);
                    global::Stride.Core.Mathematics.RectangleF outRectQuaddata;
                    var outQuad5 = _Operations_.RectToQuad(_in1data,insNXScaleindexdata,insNYScaleindex1data,inDirectzwindex2data,out outRectQuaddata);
                    outQuad5index0writer.Write(outQuad5, 1);
                    outRectQuadindex1writer.Write(outRectQuaddata, 1);
                    
                }
                else // hyper fast batched evaluation
                {
                    // Four float lanes of 1024 each, with input k starting at offset k*1024.
                    var _in1data = global::VVVV.Utils.Streams.MemoryPool<float>.GetArray(4096);
                    var outQuad5data = global::VVVV.Utils.Streams.MemoryPool<global::Stride.Core.Mathematics.Matrix>.GetArray(1024);
                    var outRectQuaddata = global::VVVV.Utils.Streams.MemoryPool<global::Stride.Core.Mathematics.RectangleF>.GetArray(1024);
                    
                    try
                    {
                        var count = maxLength;
                        while (count > 0)
                        {
                            // The 1024 cap matches the lane width of the shared float array.
                            var slice = System.Math.Min(1024, count);
                            
                            _in1reader.Read(_in1data, 0*1024, slice, 1);
                            insNXScaleindexreader.Read(_in1data, 1*1024, slice, 1);
                            insNYScaleindex1reader.Read(_in1data, 2*1024, slice, 1);
                            inDirectzwindex2reader.Read(_in1data, 3*1024, slice, 1);
                            
                            for (int i=0; i<slice; i++)
                            {
                                // The out rectangle is copied into a local first and then stored
                                // at the same index as its matrix, so the two outputs stay paired
                                // slice by slice.
                                global::Stride.Core.Mathematics.RectangleF outRectQuaddataLocal;
                                outQuad5data[i] = _Operations_.RectToQuad(_in1data[i + 0*1024], _in1data[i + 1*1024], _in1data[i + 2*1024], _in1data[i + 3*1024], out outRectQuaddataLocal);
                                outRectQuaddata[i] = outRectQuaddataLocal;
                            }
                            
                            outQuad5index0writer.Write(outQuad5data, 0, slice, 1);
                            outRectQuadindex1writer.Write(outRectQuaddata, 0, slice, 1);

                            count-=slice;
                        }
                    }
                    finally
                    {
                        global::VVVV.Utils.Streams.MemoryPool<float>.PutArray(_in1data);
                        global::VVVV.Utils.Streams.MemoryPool<global::Stride.Core.Mathematics.Matrix>.PutArray(outQuad5data);
                        global::VVVV.Utils.Streams.MemoryPool<global::Stride.Core.Mathematics.RectangleF>.PutArray(outRectQuaddata);
                    }
                }
            }
            finally
            {
                _in1reader.Dispose();
                insNXScaleindexreader.Dispose();
                insNYScaleindex1reader.Dispose();
                inDirectzwindex2reader.Dispose();
                outQuad5index0writer.Dispose();
                outRectQuadindex1writer.Dispose();
            }
        }
    }
    #endregion RectToQuad (M)
}
