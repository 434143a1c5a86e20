/*
 * Inserts org, entitlement, service, account and settings rows under keys from NextKey. It checks
 * the commonroutines lookups against those rows: master org, priority support, account owner, time
 * zone, settings with their fallbacks, and mail credentials. Keys go to some lookups as strings
 * and to others as ints, matching each method's parameter type.
 */
using CommonRoutines;
using Xunit;
using static Enterprise.Tests.TestData;

namespace Enterprise.Tests
{
    public class OrgLookupTests
    {
        private readonly commonroutines cr = new commonroutines();

        [Fact]
        public void OrgLookupsReadTheOrgsRows()
        {
            int org = NextKey(), master = NextKey(), account = NextKey(), entitlement = NextKey();
            Sql("INSERT INTO OrgName (OrgKey, TimeZone) VALUES (" + org + ", -6)");
            // The entitlement ties the org to its master, and the service map links that
            // entitlement to the PRIORITY SUPPORT service, reusing the entitlement key as the
            // service ID.
            Sql("INSERT INTO entitlement (EntitlementID, OrgKey, MasterOrgKey) VALUES (" + entitlement + ", " + org + ", " + master + ")");
            Sql("INSERT INTO subscription_services (serviceID, description) VALUES (" + entitlement + ", 'PRIORITY SUPPORT')");
            Sql("INSERT INTO entitlement_services_map (EntitlementID, serviceID) VALUES (" + entitlement + ", " + entitlement + ")");
            Sql("INSERT INTO Accounts (AccountKey, OrgKey) VALUES (" + account + ", " + org + ")");

            Assert.Equal(master.ToString(), cr.GetMasterOrgKey(org.ToString()));
            // An org with no entitlement row gives "0", not an empty string.
            Assert.Equal("0", cr.GetMasterOrgKey(NextKey().ToString()));
            Assert.Equal(org, cr.getAccountOwnerOrg(account));
            // PrioritySupport finds the service through the master key, so the master gives true
            // and the org's own key gives false.
            Assert.True(cr.PrioritySupport(master.ToString()));
            Assert.False(cr.PrioritySupport(org.ToString()));
            Assert.Equal(-6, cr.GetOrgTimeZone(org));
        }

        [Fact]
        public void SettingsComeFromTheOrgsOwnRowBeforeTheDefaults()
        {
            int org = NextKey(), other = NextKey();
            string key = "pColor" + org;
            Sql("INSERT INTO OrgName (OrgKey, Name, Address, City) VALUES (" + org + ", 'Lakeside', '1 Shore Rd', 'Lakeview')");
            // Fallback order seen here: the org's own row gives green, and another org gets the
            // OrgKey 0 row, blue. The -1 row, grey, is never chosen in these cases.
            Sql("INSERT INTO settings (OrgKey, settingKey, settingValue) VALUES (-1, '" + key + "', 'grey')");
            Sql("INSERT INTO settings (OrgKey, settingKey, settingValue) VALUES (0, '" + key + "', 'blue')");
            // Insert returns the new row's ID, which the ref overload below must hand back in
            // idsetting.
            int own = Insert("INSERT INTO settings (OrgKey, settingKey, settingValue) VALUES (" + org + ", '" + key + "', 'green')");

            // These three keys come from the org's Name, Address and City columns in OrgName, not
            // from settings.
            Assert.Equal("Lakeside", cr.getSettingKeywithOrg("pCompany", org.ToString()));
            Assert.Equal("1 Shore Rd", cr.getSettingKeywithOrg("pCompanyAddress", org.ToString()));
            Assert.Equal("Lakeview", cr.getSettingKeywithOrg("pCompanyCity", org.ToString()));
            string idsetting = "";
            Assert.Equal("green", cr.getSettingKeywithOrg(key, org.ToString(), ref idsetting));
            Assert.Equal(own.ToString(), idsetting);
            Assert.Equal("blue", cr.getSettingKeywithOrg(key, other.ToString()));
            // Keys with no row anywhere give "".
            Assert.Equal("", cr.getSettingKeywithOrg("pStoreLocation", org.ToString()));
            Assert.Equal("", cr.getSettingKeywithOrg("pIdProductVip", org.ToString()));
        }

        [Fact]
        public void MailCredentialsAreTheMasterOrgsWhenItHasASenderDomain()
        {
            int org = NextKey(), master = NextKey(), plain = NextKey();
            Sql("INSERT INTO entitlement (EntitlementID, OrgKey, MasterOrgKey) VALUES (" + org + ", " + org + ", " + master + ")");
            Sql("INSERT INTO OrgName (OrgKey, CommCenter_MailHost, CommCenter_MailUserName, CommCenter_MailPassword, CommCenter_SenderDomainName) VALUES (" + master + ", 'mail.lakeside.example', 'club', 'secret', 'lakeside.example')");
            Sql("INSERT INTO OrgName (OrgKey) VALUES (" + plain + ")");

            string host, user, password, domain;
            int port;
            cr.GetMailCredentials(org, out host, out user, out password, out domain, out port);
            // The master's host, user, password and sender domain are used for the org, with port
            // 0.
            Assert.Equal(new object[] { "mail.lakeside.example", "club", "secret", "lakeside.example", 0 }, new object[] { host, user, password, domain, port });

            cr.GetMailCredentials(plain, out host, out user, out password, out domain, out port);
            Assert.Equal(new object[] { "127.0.0.1", "", "", 2525 }, new object[] { host, user, domain, port });
        }
    }
}
