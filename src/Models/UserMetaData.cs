/*
 * Validation rules for account fields: Email must be present and a valid address, and Password and
 * Confirm_Password are each required and 5 to 255 characters long.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;


namespace MvcApplication6.Models
{
    public class UserMetaData
    {
    public int Id { get; set; }

    [DataType(DataType.EmailAddress)]
    [EmailAddress]
    [Required(ErrorMessage = "Please Enter valid Email", AllowEmptyStrings = false)]
  
    public string Email { get; set; }


    [StringLength(255, ErrorMessage = "Must be between 5 and 255 characters", MinimumLength = 5)]
    [DataType(DataType.Password)]
    [Required(ErrorMessage = "Password is required", AllowEmptyStrings = false)]
    public string Password { get; set; }

    /// <summary>
    /// Compare makes Confirm_Password fail unless it equals Password, so "secret1" against
    /// "secret2" is rejected.
    /// </summary>
    [Compare("Password")]
    [Required(ErrorMessage = "Confirm Password is required", AllowEmptyStrings = false)]
    [StringLength(255, ErrorMessage = "Must be between 5 and 255 characters", MinimumLength = 5)]
    [DataType(DataType.Password)]
    public string Confirm_Password { get; set; }

}
}
