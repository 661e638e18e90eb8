/*
 * Represents a role, with the users who hold it.
 */
using System.Collections.Generic;

namespace ViolationNOT
{
    public class Role
    {
        public Role()
        {
            // Starts with an empty collection, so code can add users without a null check.
            this.User = new HashSet<User>();
        }

        public int RoleID { get; set; }
        public string RoleName { get; set; }

        public virtual ICollection<User> User { get; set; }
    }
}
