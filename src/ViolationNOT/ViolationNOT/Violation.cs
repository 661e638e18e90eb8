/*
 * Represents one violation report together with its review state, and gives a display text for
 * that state.
 */
namespace ViolationNOT
{
    public class Violation
    {
        public int ViolationID { get; set; }
        public int IDViolationType { get; set; }
        public byte[] Photo { get; set; }
        public string Address { get; set; }
        public string Description { get; set; }
        public bool? IsReviewed { get; set; }
        public string Comment { get; set; }
        public int IDUser { get; set; }
        public string CarNumber { get; set; }
    
        public virtual User User { get; set; }
        public virtual ViolationType ViolationType { get; set; }

        /// <summary>
        /// IsReviewed has three states. Null gives the pending text, false gives the rejected text
        /// with the comment appended (Comment "x" gives "Отклонено x"), and true gives the
        /// confirmed text.
        /// </summary>
        public string StringFormatIsReviewed
        {
            get
            {
                if(IsReviewed == null)
                {
                    return "В обработке";
                }
                else if(IsReviewed == false)
                {
                    return $"Отклонено {Comment}";
                }
                else
                {
                    return "Подтверждено";
                }
            }
        }

    }
}
