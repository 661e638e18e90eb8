/*
 * Holds a user account; Password carries a Helper.Hash result.
 */
namespace ViolationNOT
{
    public class User
    {
        public int UserID { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public int IDRole { get; set; }
    }
}
