/*
 * These tests cover FbDatabase against the test database and the IXDARIACypher round trip. They
 * check that rolled-back work is gone and committed work stays, that count(*) comes back as a
 * boxed Int32, that a generator advances by one per call, and that decryption restores the
 * encrypted text.
 */
using System;
using IXDARIA.Core.Database;
using IXDARIA.Core.Security;
using Xunit;

namespace IXDARIA.Tests.Core
{
    public class FbDatabaseTests
    {
        [Fact]
        public void RolledBackWorkIsGoneAndCommittedWorkStays()
        {
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                db.BeginTransaction();
                // GetSQLValue produces the literals that fill the {0} and {1} placeholders. The
                // commit insert below writes its literals inline.
                db.ExecuteSQLNonQuery("insert into APP_SETTINGS (ID, VAL) values ({0}, {1})", FbDatabase.GetSQLValue("TEST.ROLLBACK"), FbDatabase.GetSQLValue("1"));
                db.Rollback();
                db.BeginTransaction();
                db.ExecuteSQLNonQuery("insert into APP_SETTINGS (ID, VAL) values ('TEST.COMMIT', '2')");
                db.Commit();

                Assert.Null(db.ExecuteSQLScalar("select VAL from APP_SETTINGS where ID = 'TEST.ROLLBACK'"));
                Assert.Equal("2", db.ExecuteSQLScalar("select VAL from APP_SETTINGS where ID = 'TEST.COMMIT'"));
            }
        }

        [Fact]
        public void CountReadsAsAnIntegerAsCallersCastIt()
        {
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                // The (int) cast unboxes, so it succeeds only if the scalar is exactly an Int32.
                // The value 8 comes from the seeded users.
                Assert.Equal(8, (int)db.ExecuteSQLScalar("select count(*) from AUTH_USERS"));
            }
        }

        [Fact]
        public void GenIdGivesTheNextValue()
        {
            using (var db = new FbDatabase(TestDatabase.ConnectionString))
            {
                db.Open();
                int first = db.GenID("GEN_BOOK_BANKS_ID");
                // Two consecutive GenID calls on the same generator must differ by exactly 1.
                Assert.Equal(first + 1, db.GenID("GEN_BOOK_BANKS_ID"));
            }
        }

        [Fact]
        public void CypherTextDecryptsToTheSameString()
        {
            using (var c = new IXDARIACypher())
            {
                var secret = c.EncryptString("Регистр МО#2026");
                // The ciphertext must differ from the input, and decrypting it with the same
                // instance must return the input.
                Assert.NotEqual("Регистр МО#2026", secret);
                Assert.Equal("Регистр МО#2026", c.DecryptString(secret));
            }
        }
    }
}
