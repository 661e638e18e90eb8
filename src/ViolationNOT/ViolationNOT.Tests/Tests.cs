/*
 * Runs data code against an SQLite file rebuilt from elbemex.sql, checking violation status text,
 * password hash matching and saving a violation.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Xunit;

namespace ViolationNOT.Tests
{
    public class Tests
    {
        static Tests()
        {
            // Any load of an assembly named PresentationFramework is answered with this test
            // assembly, so window types can resolve.
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) => e.Name.StartsWith("PresentationFramework,") ? typeof(Tests).Assembly : null;
            File.Delete("elbemex.db");
            // Deleting the file first lets the script build its schema and seed rows on an empty
            // database.
            new SQLiteCommand(File.ReadAllText("elbemex.sql"), new SQLiteConnection("data source=elbemex.db").OpenAndReturn()).ExecuteNonQuery();
        }

        [Fact]
        public void StatusFollowsReview()
        {
            Assert.Equal("В обработке", new Violation().StringFormatIsReviewed);
            Assert.Equal("Отклонено x", new Violation { IsReviewed = false, Comment = "x" }.StringFormatIsReviewed);
            Assert.Equal("Подтверждено", new Violation { IsReviewed = true }.StringFormatIsReviewed);
        }

        [Fact]
        public void RegisteredUserSignsIn()
        {
            DB.db.User.Add(new User { Login = "ivan", Password = Helper.Hash("1", null), IDRole = 1 });
            DB.TrySave();
            User user = new elbemexEntities().User.First(x => x.Login == "ivan");
            Assert.NotEqual(user.Password, Helper.Hash("2", user.Password));
            // Passing the stored hash back in reproduces it for the right password but not for
            // another, so sign-in can be checked.
            Assert.Equal(user.Password, Helper.Hash("1", user.Password));
            Assert.Equal(1, user.IDRole);
        }

        [Fact]
        public void FiledViolationIsListed()
        {
            DB.db.ViolationType.Add(new ViolationType { ViolationTypeID = 1 });
            // The save must report failure: ID 1 is expected to clash with a seeded row.
            Assert.False(DB.TrySave());
            var user = new User { Login = "petr", IDRole = 1 };
            var violation = new Violation { Photo = new byte[] { 0, 255 }, ViolationType = DB.db.ViolationType.ToList()[0], User = user };
            DB.db.Violation.Add(violation);
            Assert.True(DB.TrySave());
            Violation saved = new elbemexEntities().Violation.Single(x => x.IDUser == user.UserID);
            Assert.Equal(violation.Photo, saved.Photo);
            Assert.Equal("Нарушение ПДД", saved.ViolationType.TypeName);
        }
    }
}
