/*
 * Declares required-field rules for one academic qualification: degree, board or university,
 * division or GPA, and passing year each reject a missing value with their own message, while Id
 * carries no rule.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace MvcApplication6.Models
{
    public class Acedemic_QualificationMetaData
    {
        public int Id { get; set; } 


       
		[Required(ErrorMessage = " Enter Degree")]
		public string Degree { get; set; }

		[Required(ErrorMessage = " Enter Boar Or University")]
		public string Board_or_University { get; set; }

	    [Required(ErrorMessage= " Enter Division Or CGPA")]
        public string division_or_gpa { get; set; }
        
        [Required(ErrorMessage = " Enter Passing Year")]
        public string passing_year { get; set; }


    }
}
