/*
 * Implements IHansenEmployee by creating a Hansen2Accela per call and returning its employee
 * lookup result as an object.
 */
using HansenAccelaServices.Business;


namespace HansenAccelaServices
{
    public class HansenEmployee:HansenAccelaServices.IHansenEmployee
    {
        public object GetEmployee()
        {
            Hansen2Accela h2a = new Hansen2Accela();
            return h2a.GetEmployee();
        }
    }

}
