/*
 * Declares a single rule: Skills is required, with the message "Enter Skills", while Id has none.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace MvcApplication6.Models
{
    public class SkillMetaData
    {
     
        public int Id { get; set; }


        [Required(ErrorMessage = "Enter Skills")]
        public string  Skills { get; set; }



    }
}
