/*
 * Fetches page text and banner rows for one form and language through a shared DataAccess, binding
 * both ids as parameters.
 */
using System.Data;
using DhwaniMVP.DAO;
namespace DhwaniMVP.General
{
    public class CommonFunctions
    {
        private DataAccess ObjDA;
        public CommonFunctions(DataAccess ObjDA)
        {
            this.ObjDA = ObjDA;
        }
        public DataTable GetPageContentText(int FormId, int LanguageId)
        {
            // FormId fills the first ? and LanguageId the second, so argument order must follow
            // the placeholder order.
            return ObjDA.GetDataTable("SELECT * FROM PageContent WHERE FormId = ? AND LanguageId = ?", FormId, LanguageId);
        }
        public DataTable GetWebBanners(int FormId, int LanguageId)
        {
            return ObjDA.GetDataTable("SELECT * FROM WebBanners WHERE FormId = ? AND LanguageId = ?", FormId, LanguageId);
        }
    }
}
