/*
 * Serves the site's pages and handles sign-up, sign-in and CV saving, opening a
 * Database1Entities16 context per request. Sign-in stores the user's email and id in Session, and
 * personal_info and acedemic_qualification read Session["id"] and redirect to signin when it is
 * missing, so sign-in must come first. Passwords are hashed with Crypto.HashPassword at sign-up
 * and checked with Crypto.VerifyHashedPassword at sign-in. Each saved CV carries the signed-in
 * user's id in UID, and acedemic_qualification shows that user's newest CV.
 */
using MvcApplication6.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;


namespace MvcApplication6.Controllers
{
    public class HomeController : Controller
    {

        public ActionResult index()
        {
            return View();
        }


        public ActionResult signin()
        {
            return View();
        }


        /// <summary>
        /// signin page 
        /// </summary>
        [HttpPost]
        public ActionResult signin(User u)
        {
          using(Database1Entities16 db = new Database1Entities16())
            {
                // Users are filtered by email in the database, then ToList loads them so the hash
                // check runs in memory; the first one whose stored hash verifies wins. A null
                // password becomes an empty string before verification.
                var User = db.Users.Where(a=> a.Email.Equals(u.Email)).ToList().Where(a => Crypto.VerifyHashedPassword(a.Password, u.Password ?? "")).FirstOrDefault();
               if( User != null)
                {
                    if(User.Email != null  && User.Id != 0)
                    {
                        Session["email"] = User.Email;
                        // The id is kept as a string and parsed back with int.Parse by
                        // personal_info and acedemic_qualification, so it must stay numeric.
                        Session["id"] = User.Id.ToString();
                        
                    }
                    return RedirectToAction("index1");
                }

            }

          
            // Reached when no stored hash verifies, including for an unknown email, so the form is
            // shown again.
            return View();
        }


        public ActionResult signup()
        {
            return View();
        }


        /// <summary>
        /// signup page 
        /// </summary>
         [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult signup(User ts)
        {
            // Validation runs before hashing, so it checks the typed password rather than the
            // hash.
            if (ModelState.IsValid)
            {
                using (Database1Entities16 dc = new Database1Entities16())
                {
                    ts.Id = 1;
                    ts.Email = Request["email"];
                    ts.Password = Crypto.HashPassword(Request["password"]);
                    // Confirm_Password gets the same hash as Password, so the stored pair stays
                    // equal.
                    ts.Confirm_Password = ts.Password;

                  
                    dc.Users.Add(ts);
                    dc.SaveChanges();
                   
                    // No session values are set here, so a new user still has to sign in before
                    // saving a CV.
                    return View("index1");
                }


            }
            else
            {
                return View();
            }

        }

        public ActionResult faq()
        {
            return View();
        }

        public ActionResult contact_us()
        {
            return View();
        }
        public ActionResult index1()
        {
            return View();
        }
        public ActionResult personal_info()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult personal_info(CV p)
        {
            if (ModelState.IsValid)
            {
                using (Database1Entities16 dc = new Database1Entities16())
                {
                    p.Id = 1;
                  
                    // Each CV field is copied from the posted form by its field name.
                    p.Fname =Request["fname"];
                  
                    p.Name = Request["name"];
                    p.Cell_No = Request["cellno"];
                    p.Country = Request["country"];

                    p.Province =Request["province"];
                    p.Address = Request["address"];
                    p.City =Request["city"];
                    p.Email =Request["email"];

                    // Academic qualification, degree 1
                    
                    p.Degree_1 = Request["degree_1"];
                    p.Board_or_University_1 = Request["board_or_university_1"];
                    p.Division_or_CGPA_1 = Request["division_or_cgpa_1"];
                    p.Passing_year_1 = Request["passing_year_1"];

                    // Academic qualification, degree 2

                    p.Degree_2 = Request["degree_2"];
                    p.Board_or_University_2 = Request["board_or_university_2"];
                    p.Division_or_CGPA_2 = Request["division_or_cgpa_2"];
                    p.Passing_year_2 = Request["passing_year_2"];

                    // Academic qualification, degree 3

                    p.Degree_3 = Request["degree_3"];
                    p.Board_or_University_3 = Request["board_or_university_3"];
                    p.Division_or_CGPA_3 = Request["division_or_cgpa_3"];
                    p.Passing_year_3 = Request["passing_year_3"];

                    // Skills 

                   
                    p.Skill_1 = Request["skill_1"];
                    p.Skill_2 = Request["skill_2"];
                    p.Skill_3 = Request["skill_3"];
                    p.Skill_4 = Request["skill_4"];                    
                    // The session check comes before Add, so nothing is saved for a visitor who is
                    // not signed in; UID then links the CV to that user.
                    if (Session["id"] == null) return RedirectToAction("signin");
                    p.UID = int.Parse(Session["id"].ToString());
                 
                    dc.CVs.Add(p);
                    dc.SaveChanges();

                    return View("acedemic_qualification", p);
                }
                


            }
            else
            {
                return View();
            }

            
        }


        Database1Entities16 db = new Database1Entities16();
     

        public ActionResult acedemic_qualification()
        {
            using (Database1Entities16 dc = new Database1Entities16())
            {

                if (Session["id"] == null) return RedirectToAction("signin");
                int FID = int.Parse(Session["id"].ToString());


                // The highest Id is taken as the user's newest CV; with none saved yet, the
                // visitor is sent to personal_info.
                var peron_id = dc.CVs.Where(model => model.UID == FID).OrderByDescending(model => model.Id).FirstOrDefault();
                if (peron_id == null) return RedirectToAction("personal_info");
            
                // The address is HTML-encoded before it is written into the response.
                Response.Write("here is " + HttpUtility.HtmlEncode(peron_id.Address));

                return View(peron_id);
            }

        }

    }
}
