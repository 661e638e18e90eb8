using System;

namespace ViolationNOT
{
    public class DB
    {
        public static elbemexEntities db = new elbemexEntities();
        public static void TrySave()
        {
            try
            {
                db.SaveChanges();
            }
            catch (Exception ex)
            {
                Helper.ErroreMessage($"{ex.Message}");
            }
        }
    }
}
