/*
 * Holds one CV record, with integer Id and UID, then contact details, three numbered education
 * entries and four skill slots, all stored as strings.
 */
namespace MvcApplication6.Models
{
    public partial class CV
    {
        public int Id { get; set; }
        public int UID { get; set; }
        public string Fname { get; set; }
        public string Name { get; set; }
        public string Cell_No { get; set; }
        public string Country { get; set; }
        public string Province { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Education is flattened into three fixed slots with suffixes 1 to 3, so a fourth
        /// qualification has no place to go.
        /// </summary>
        public string Degree_1 { get; set; }
        public string Board_or_University_1 { get; set; }
        public string Division_or_CGPA_1 { get; set; }
        /// <summary>
        /// Passing year is a string, so no numeric range or format is enforced by this type.
        /// </summary>
        public string Passing_year_1 { get; set; }
        public string Degree_2 { get; set; }
        public string Board_or_University_2 { get; set; }
        public string Division_or_CGPA_2 { get; set; }
        public string Passing_year_2 { get; set; }
        public string Degree_3 { get; set; }
        public string Board_or_University_3 { get; set; }
        public string Division_or_CGPA_3 { get; set; }
        public string Passing_year_3 { get; set; }
        /// <summary>
        /// Skills are four separate nullable string slots rather than a list.
        /// </summary>
        public string Skill_1 { get; set; }
        public string Skill_2 { get; set; }
        public string Skill_3 { get; set; }
        public string Skill_4 { get; set; }
    }
}
