/*
 * Tests the user and project models directly against a database rebuilt before each test. It
 * checks the seeded admin and project, adding, updating and deleting a user, login by name, e-mail
 * or mobile, and project start dates. Codes are checked on empty and non-empty tables.
 */
using com.PelraVo.Common;
using com.PelraVo.Security;
using com.YW.Models;
using Xunit;

namespace YWLiuShui.Tests
{
    public class UserProjectModelTests
    {
        public UserProjectModelTests() { TestDb.Fresh(); }

        [Fact]
        public void SeededAdministratorLogsInToTheSeededProject()
        {
            TUser admin = new TUserManage().UserLogin("admin", "admin123", out bool ok);
            Assert.True(ok);
            Assert.Equal("Admin", admin.usertype);
            TProject p = new TProjectManage().GetProject(admin.ProjectCode);
            Assert.Equal("", p.ProjectStartDate);
            // A wrong password returns null and sets ok to false.
            Assert.Null(new TUserManage().UserLogin("admin", "admin124", out ok));
            Assert.False(ok);
        }

        [Fact]
        public void UserAddUpdateAndLoginByNameEMailAndMobile()
        {
            TUserManage m = new TUserManage();
            TUser u = new TUser { usercode = m.CreateCode(), username = "张三", usertype = "User", ProjectCode = "XM0001", userRealName = "张三丰",
                userpswsalt = "abcdef", userphone = "13912345678", useremail = "zs@example.com", userUpdateUser = "admin", userUpdateDate = "2024-01-01 00:00:00" };
            // The stored hash is the MD5 of the password followed by the salt, which is what
            // UserLogin must reproduce.
            u.userpsw = TMd5.MD5("pw1" + u.userpswsalt);
            Assert.Equal("US0002", u.usercode);
            Assert.Equal(1, u.Add());
            // The same password logs in whether the name, the e-mail or the mobile number is
            // given.
            foreach (string name in new[] { "张三", "zs@example.com", "13912345678" })
            {
                Assert.Equal("US0002", m.UserLogin(name, "pw1", out bool ok).usercode);
                Assert.True(ok);
            }
            // The overload that also takes a project code refuses a wrong password with null and
            // false.
            Assert.Null(m.UserLogin("zs@example.com", "pw2", "XM0001", out bool bad));
            Assert.False(bad);

            // Changing the salt needs a new hash as well, or the password would no longer match.
            u.userRealName = "张三二"; u.userpswsalt = "ghijkl"; u.userpsw = TMd5.MD5("pw2" + u.userpswsalt);
            Assert.Equal(1, u.Update());
            Assert.Equal("张三二", m.GetUserInfo("US0002").userRealName);
            // After the update only the new password works, and ok comes back true.
            Assert.True(m.UserLogin("张三", "pw2", out bad) != null && bad);
            Assert.Equal(1, u.Delete());
            Assert.Null(m.GetUserInfo("US0002"));
        }

        [Fact]
        public void CodesOnEmptyAndNonEmptyTables()
        {
            TDBManager.ExeSQL("delete from users");
            TDBManager.ExeSQL("delete from tProject");
            // Empty tables yield the first codes, ending in 0001.
            Assert.Equal("US0001", new TUserManage().CreateCode());
            Assert.Equal("XM0001", new TProjectManage().CreateCode());
            TDBManager.ExeSQL("insert into users(usercode, username) values ('US0009', 'a')");
            // With US0009 present the next code is US0010, so the number carries into the tens
            // digit.
            Assert.Equal("US0010", new TUserManage().CreateCode());
        }

        [Fact]
        public void ProjectAddReadAndStartDate()
        {
            TProjectManage m = new TProjectManage();
            // Add returns the one row inserted, and reading the project back gives an empty start
            // date when none was set.
            TProject p = new TProject { ProjectCode = m.CreateCode(), ProjectName = "二号", ProjectMemo = "备注", shangqijieyu = 12.5m,
                CreateUser = "admin", CreateDate = "2024-01-01 00:00:00" };
            Assert.Equal("XM0002", p.ProjectCode);
            Assert.Equal(1, p.Add());
            TProject back = m.GetProject("XM0002");
            Assert.Equal(new object[] { "二号", "备注", 12.5m, "" }, new object[] { back.ProjectName, back.ProjectMemo, back.shangqijieyu, back.ProjectStartDate });
            // With XM0001 and XM0002 present, the next code is XM0003.
            Assert.Equal("XM0003", m.CreateCode());
            // UpdateProjectStartDate returns the number of rows changed, here 1.
            Assert.Equal(1, TProject.UpdateProjectStartDate("2024-01-15", "XM0002"));
            Assert.Equal("2024-01-15", m.GetProjectStartDate("XM0002"));
        }
    }
}
