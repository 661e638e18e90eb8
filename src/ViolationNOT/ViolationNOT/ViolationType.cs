/*
 * Represents a violation category, with the violations filed under it.
 */
using System.Collections.Generic;

namespace ViolationNOT
{
    public class ViolationType
    {
        public ViolationType()
        {
            // Starts with an empty collection, so code can add items without a null check.
            this.Violation = new HashSet<Violation>();
        }

        public int ViolationTypeID { get; set; }
        public string TypeName { get; set; }

    
        public virtual ICollection<Violation> Violation { get; set; }
    }
}
