/*
 * Gives any entity type add, load, delete and update operations, opening a fresh context for every
 * call. The three writes go through Save, which turns success into an empty string and failure
 * into the innermost exception's message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bussiness_Layer.DomainModel;
using Bussiness_Layer.Interface;

namespace Bussiness_Layer.BussinessLayout
{
    public class BL_Base<T> : IBase<T> where T : class
    {
        public string Add(T data)
        {
            return Save(db => db.Set<T>().Add(data));
        }

        public IEnumerable<T> LoadData()
        {
            using (var db = new SelviZaEntities())
            {
                // ToList runs the query while the context is still open; the returned rows are
                // detached.
                return db.Set<T>().ToList();
            }
        }

        public string Delete(T data)
        {
            return Save(db => db.Set<T>().Remove(data));
        }

        public T Update(T data)
        {
            return Save(db => db.Set<T>().Update(data)) == "" ? data : null;
        }

        private static string Save(Action<SelviZaEntities> change)
        {
            try
            {
                using (var db = new SelviZaEntities())
                {
                    // change runs inside the try, so errors raised while staging the entity, such
                    // as a null key, also come back as messages.
                    change(db);
                    db.SaveChanges();
                }
                return "";
            }
            catch (Exception ex)
            {
                // The SQLite error text, such as a UNIQUE or FOREIGN KEY failure, sits on the
                // innermost exception.
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                }
                return ex.Message;
            }
        }
    }
}
