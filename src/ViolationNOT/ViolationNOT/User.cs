using System.Collections.Generic;

namespace ViolationNOT
{
    public class User
    {
        public User()
        {
            this.Violation = new HashSet<Violation>();
        }

        public int UserID { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public int IDRole { get; set; }

        public virtual Role Role { get; set; }
        public virtual ICollection<Violation> Violation { get; set; }
    }
}
