/*
 * Immutable snapshot of a signed-in account: its id, user name, token and the token's UTC expiry.
 * A context counts as empty when its AccountID is Guid.Empty, and as actual only while the expiry
 * lies in the future.
 */
using System;

namespace TaskBuilder.view.AccountManagement.Common
{
    public class AccountContext
    {
        #region Propertites

        public Guid AccountID
        {
            get;
            private set;
        }
        public string UserName
        {
            get;
            private set;
        }
        public string Token
        {
            get;
            private set;
        }
        public DateTime TokenExpirationUTC
        {
            get;
            private set;
        }

        #endregion Propertites

        #region Constructors

        /// <summary>
        /// Id-only contexts get empty strings and DateTime.MinValue, so IsActual on them is false.
        /// </summary>
        public AccountContext(Guid accountID) : this(accountID, string.Empty, string.Empty, DateTime.MinValue) { }
        public AccountContext(Guid accountID, string userName, string token, DateTime tokenExpirationUTC)
        {
            this.AccountID = accountID;
            this.UserName = userName;
            this.Token = token;
            this.TokenExpirationUTC = tokenExpirationUTC;
        }

        #endregion Constructors

        #region Statics

        /// <summary>
        /// Creates a new instance on every read; compare through IsNullOrEmpty rather than by
        /// reference.
        /// </summary>
        public static AccountContext Empty { get { return new AccountContext(Guid.Empty); } }
        public static bool IsNullOrEmpty(AccountContext accountContext)
        {
            return accountContext == null || accountContext.AccountID == Guid.Empty;
        }

        #endregion Statics

        #region Methods

        public bool IsActual()
        {
            return this.TokenExpirationUTC > DateTime.UtcNow;
        }

        #endregion Methods
    }
}
