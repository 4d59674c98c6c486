/*
 * Mutable carrier for registration data: contact details, legal-entity fields and locale as
 * strings, plus a PolygonXConfigDto from the WebApi registration contracts; nothing is validated
 * and every property starts as null.
 */
using WebApi.WebApi.Registration.DataContracts;

namespace TaskBuilder.view.AccountManagement.Common
{
    public sealed class RegistrationParams
    {
        #region Properties

        public string FullName { get; set; }
        public string EMail { get; set; }
        public string Phone { get; set; }
        public string LegalForm { get; set; }
        public string LegalName { get; set; }
        public string LegalOccupation { get; set; }
        public string Locale { get; set; }
        public PolygonXConfigDto Config { get; set; }

        #endregion Properties
    }
}
