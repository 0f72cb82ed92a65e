/*
 * Required-field rules for personal details, with Email also checked as an address and CellNo
 * checked against a phone-number pattern.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace MvcApplication6.Models
{
    public class personal_infoMetaData
    {
		public int Id { get; set; }


		[Required(ErrorMessage = "Name")]
		public string Name { get; set; }

		[Required(ErrorMessage = "Enter Father Name")]
		public string Fname { get; set; }

		[Required(ErrorMessage = "Enter Cell No")]
        [RegularExpression(@"^(?!0+$)(\+\d{1,3}[- ]?)?(?!0+$)\d{10,15}$", ErrorMessage = "Enter valid Cell No.")]

        public string CellNo { get; set; }

		[Required(ErrorMessage = "Enter Skills")]
		public string Country { get; set; }

		[Required(ErrorMessage = "Enter Address")]
		public string Address { get; set; }

		[Required(ErrorMessage = "Enter City")]
		public string City { get; set; }

		[Required(ErrorMessage = "Enter Province")]
		public string Province { get; set; }

		[DataType(DataType.EmailAddress)]
		[EmailAddress]
		[Required(ErrorMessage = " Enter valid Email", AllowEmptyStrings = false)]
		public string Email { get; set; }



    }
}
