/*
 * Holds a user's Email, Password and Confirm_Password, with attribute metadata taken from
 * UserMetaData through MetadataType.
 */
using System.ComponentModel.DataAnnotations;

namespace MvcApplication6.Models
{
    [MetadataType(typeof(UserMetaData))]
    public partial class User
    {
        public int Id { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public string Confirm_Password { get; set; }
    }
}
