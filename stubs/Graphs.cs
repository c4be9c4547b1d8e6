// Stand-in for the graph host's core: what a node declares itself with.
using System;

namespace Warudo.Core.Data { }

namespace Warudo.Core.Graphs
{
    public class NodeTypeAttribute : Attribute
    {
        public string Id, Title, Category;
    }

    public abstract class Node { }
}
