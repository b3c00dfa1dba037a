/*
 * Exposes chart annotations as a read-only sequence, which only the class itself can replace.
 */
using System.Collections.Generic;

namespace Agilent.Analytical.GC7890.GCModel
{
    public class ChartViewModel
    {
        public IEnumerable<MyAnnotation> Annotations { get; private set; }
	}
}
