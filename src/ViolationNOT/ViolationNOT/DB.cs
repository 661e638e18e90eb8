/*
 * Holds one shared context for the whole application, plus a save helper that reports errors.
 */
using System;
using System.Data.Entity;
using System.Linq;

namespace ViolationNOT
{
    public class DB
    {
        public static elbemexEntities db = new elbemexEntities();
        public static bool TrySave()
        {
            try
            {
                db.SaveChanges();
                return true;
            }
            catch (Exception ex)
            {
                // Detaching added entities keeps a failed insert from being retried on every later
                // save; modified entities stay tracked.
                db.ChangeTracker.Entries().Where(x => x.State == EntityState.Added).ToList().ForEach(x => x.State = EntityState.Detached);
                Helper.ErroreMessage(ex.Message);
                return false;
            }
        }
    }
}
