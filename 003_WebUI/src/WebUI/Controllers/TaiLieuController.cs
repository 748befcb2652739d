/*
 * Stores and lists documents tied to a request (YeuCau). Each action opens its own HotlineEntities
 * context and disposes it before returning. Typed text becomes a TaiLieu row with content_type_id
 * 1, and an uploaded file becomes one with content_type_id 2. Both kinds of row are stamped with
 * the current user and time and have su_dung set to 1. Listing goes through the p_TaiLieu_getList
 * procedure and returns its rows as JSON.
 */
using ClosedXML.Excel;
using HotlineCore;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data.Entity.Migrations;
using System.Data.Entity.Validation;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using WebUI.Models;
using WebUI.Models.Entity;

namespace WebUI.Controllers
{
    public class TaiLieuController : BaseCapDoController
    {


        /// <summary>
        /// Returns true only if the request exists and SaveChanges reports at least one written
        /// row. A missing request, a validation failure or any other exception gives false, and
        /// exceptions are logged first.
        /// </summary>
        public bool PostContent(string yeucau_id, string contentHeader, string contentBody)
        {
            try
            {
                using (HotlineEntities entity = new HotlineEntities())
                {
                    // The request is looked up first so that no document is saved for an unknown
                    // request id.
                    YeuCau yeucau = YeuCau.Find(entity, yeucau_id);
                    if (null == yeucau) return false;
                    TaiLieu doc = new TaiLieu();
                    doc.yeucau_id = yeucau_id;
                    doc.content_header = contentHeader;
                    doc.content_body = contentBody;
                    doc.content_type_id = 1;
                    doc.created_date = DateTime.Now;
                    doc.create_user_id = _UserName;
                    doc.su_dung = 1;
                    entity.TaiLieu.Update(doc);                    
                    return entity.SaveChanges() > 0;
                }

            }
            catch (DbEntityValidationException e)
            {
                // For each failing entity, its type name and state go to the console, while each
                // individual validation error goes to the logger.
                foreach (DbEntityValidationResult eve in e.EntityValidationErrors)
                {
                    Console.WriteLine("Entity of type \"{0}\" in state \"{1}\" has the following validation errors:",
                        eve.Entry.Entity.GetType().Name, eve.Entry.State);
                    foreach (DbValidationError ve in eve.ValidationErrors)
                    {
                        getLogger().Error(ve);
                    }
                }
            }
            catch (Exception ex)
            {
                getLogger().Error(ex);
            }

            return false;
        }
        /// <summary>
        /// ToList runs the procedure while the context is still open, before serialisation and
        /// disposal.
        /// </summary>
        public ContentResult getListDocument(string yeucau_id)
        {
            using (HotlineEntities entity = new HotlineEntities())
            {
                var data = entity.p_TaiLieu_getList(yeucau_id).ToList();

                string json = JsonConvert.SerializeObject(data);
                return Content(json, "application/json");
            }
        }

        /// <summary>
        /// The returned string is whatever attachFile put in content, even when saving fails or
        /// throws. Only a missing request makes it return an empty string.
        /// </summary>
        public string AttachFile(string yeucau_id)
        {
            string content = string.Empty;
            string filename = string.Empty;
            
            
            // A row is stored only when attachFile returns 1; its filename becomes the header and
            // its content the body.
            if (attachFile(yeucau_id, out content, out filename) == 1) {
                try
                {
                    using (HotlineEntities entity = new HotlineEntities())
                    {
                        YeuCau yeucau = YeuCau.Find(entity, yeucau_id);
                        if (null == yeucau) return string.Empty;
                        var doc = new TaiLieu();
                        doc.yeucau_id = yeucau_id;
                        doc.content_body = content;
                        doc.content_header = filename;
                        doc.content_type_id = 2;
                        doc.created_date = DateTime.Now;
                        doc.create_user_id = _UserName;
                        doc.su_dung = 1;
                        entity.TaiLieu.Update(doc);
                        // The request's update log is written only after the document row has
                        // saved, using the same context.
                        if (entity.SaveChanges() > 0)
                        {
                            yeucau.yeuCauLogWhenUpdateInfor(entity, _UserName);
                        }
                    }

                }
                catch (DbEntityValidationException e)
                {
                    foreach (DbEntityValidationResult eve in e.EntityValidationErrors)
                    {
                        Console.WriteLine("Entity of type \"{0}\" in state \"{1}\" has the following validation errors:",
                            eve.Entry.Entity.GetType().Name, eve.Entry.State);
                        foreach (DbValidationError ve in eve.ValidationErrors)
                        {
                            getLogger().Error(ve);
                        }
                    }
                }
                catch (Exception ex)
                {
                    getLogger().Error(ex);
                }
            }
            return content;
        }


        
    }
}
