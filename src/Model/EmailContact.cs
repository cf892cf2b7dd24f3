/*
 * Plain contact record for a user with name, login, two phone numbers and two email addresses,
 * plus a settable IsSelected flag.
 */
namespace IxteVan.Model
{
    public class EmailContact
    {
        public int UserID { get; set; }
        public string FullName { get; set; }
        public string UserLogin { get; set; }
        public string PhoneNo1 { get; set; }
        public string PhoneNo2 { get; set; }
        public string EmailAddress1 { get; set; }
        public string EmailAddress2 { get; set; }

        public bool IsSelected { get; set; }
    }
}
