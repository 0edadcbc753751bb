// Stand-in for the host program's node types, which no registry serves: only what the nodes and the
// host's side of them (example/, tests/) call. The host program itself is not rebuilt.
using System;
using VVVV.Utils.Streams;

namespace VVVV.VLIntegration
{
    /// <summary>Marks a class that the host finds and evaluates as a node, under the node's id.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EvaluatorAttribute : Attribute
    {
        public EvaluatorAttribute(string id)
        {
            Id = id;
        }

        public string Id { get; }
    }

    public interface INodeEvaluator
    {
        Type GetWitness();

        object CreateNode(VL.Core.NodeContext nodeContext);

        /// <summary>Computes maxLength slices from the input streams into the output streams.</summary>
        void Evaluate(int maxLength, IInStream[] inputStreams, IOutStream[] outputStreams);
    }
}

namespace VL.Core
{
    public class NodeContext
    {
    }
}
