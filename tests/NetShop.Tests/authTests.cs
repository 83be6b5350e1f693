/*
 * NUnit tests of member and administrator sign-in, registration and the session file, run through
 * the controllers and models against the database that the set-up fixture creates fresh once per
 * run. All tests share that database and the session files under ../../sessions, so each test
 * registers its own name. checkLogin results depend on whatever session an earlier step left
 * behind.
 */
using NetShop.controllers.user;
using NetShop.libs.authentication;
using NetShop.libs.encrypt;
using NUnit.Framework;
using System;
using System.Data.SqlClient;
using System.IO;

namespace NetShop.Tests
{
    [TestFixture]
    public class authTests
    {
        [Test]
        public void registerChecksItsFieldsBeforeTheDatabase()
        {
            // "secret" and "secreT" differ only in case, so the repeat check is expected to be
            // case-sensitive.
            Assert.AreEqual("Mật khẩu nhập lại chưa khớp !", AuthController.register("member", "secret", "secreT"));
            Assert.AreEqual("Bạn chưa nhập tên tài khoản !", AuthController.register("", "secret", "secret"));
            // With both password fields empty, the expected message is the missing-password one,
            // not the mismatch one.
            Assert.AreEqual("Bạn chưa nhập mật khẩu !", AuthController.register("member", "", ""));
        }

        [Test]
        public void registerTakesANameOnce()
        {
            Assert.AreEqual("Đăng ký thành công !", AuthController.register("nam", "secret", "secret"));
            // A second registration under a taken name is refused even with a different password.
            Assert.AreEqual("Tên tài khoản người dùng đã tồn tại !", AuthController.register("nam", "other", "other"));
        }

        [Test]
        public void memberSignsInWithTheRightPasswordOnly()
        {
            AuthController.register("lan", "secret", "secret");
            // Clears any session left by an earlier test, so the checkLogin results below come
            // only from these logins.
            auth.getInstance("user").removeSession();

            Assert.IsFalse(AuthController.login("lan", "wrong"));
            Assert.IsFalse(auth.getInstance("user").checkLogin());
            Assert.IsTrue(AuthController.login("lan", "secret"));
            Assert.IsTrue(auth.getInstance("user").checkLogin());
        }

        [Test]
        public void aQuoteInTheNameDoesNotPassThePassword()
        {
            // A name built to make a quoted WHERE condition always true must not sign in. A real
            // name containing an apostrophe must still register and sign in, so the quote has to
            // reach the database intact.
            Assert.IsFalse(AuthController.login("x' or '1'='1' --", "wrong"));
            Assert.AreEqual("Đăng ký thành công !", AuthController.register("o'neil", "secret", "secret"));
            Assert.IsTrue(AuthController.login("o'neil", "secret"));
        }

        [Test]
        public void seededAdministratorSignsIn()
        {
            auth.getInstance("admin").removeSession();

            Assert.IsTrue(controllers.admin.AuthController.login("admin", "admin"));
            Assert.IsTrue(auth.getInstance("admin").checkLogin());
        }

        [Test]
        public void signOutEndsTheSession()
        {
            AuthController.register("minh", "secret", "secret");
            AuthController.login("minh", "secret");

            auth.getInstance("user").removeSession();

            Assert.IsFalse(auth.getInstance("user").checkLogin());
        }

        [Test]
        public void sessionExpiresAfterEightHours()
        {
            AuthController.register("hoa", "secret", "secret");
            // 28800 seconds is eight hours, and 60 more puts the time one minute past the limit;
            // for a current Unix time of 1,000,000 the stored value is 971,140.
            int eightHoursAgo = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds - 28800 - 60;
            // Writes the session by hand in the layout the test assumes,
            // name&md5(password)&seconds, encrypted as the program does. checkLogin must then
            // reject it as expired.
            File.WriteAllText("../../sessions/user.sess", new aesOperation().EncryptString("hoa&" + md5.Hash("secret") + "&" + eightHoursAgo));

            Assert.IsFalse(auth.getInstance("user").checkLogin());
        }

        [Test]
        public void theSessionKeepsANameWithAnAmpersandAndNoPassword()
        {
            AuthController.register("an&binh", "secret", "secret");

            Assert.IsTrue(AuthController.login("an&binh", "secret"));
            Assert.IsTrue(auth.getInstance("user").checkLogin());
            // The decrypted session must hold no plain-text copy of the password.
            StringAssert.DoesNotContain("secret", new aesOperation().DecryptString(File.ReadAllText("../../sessions/user.sess")));
        }

        [Test]
        public void aQueryReadsEveryRowAndAFailedOneFreesTheConnection()
        {
            // 101 rows ensure that get returns more than 100, so any cutoff at 100 rows would fail
            // the test.
            for (int i = 0; i < 101; i++) models.user.instance.create("row" + i, "x");
            models.user.instance.select("*");
            Assert.Greater(models.user.instance.get().Length, 100);

            // Selecting an unknown column makes get throw SqlException. The following lookup must
            // still succeed, showing that the failed query left the connection usable.
            models.user.instance.select("no_such_column");
            Assert.Throws<SqlException>(() => models.user.instance.get());
            Assert.IsTrue(models.user.instance.checkExistUsername("row0"));
        }
    }
}
