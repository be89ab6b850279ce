/*
 * Holds one private static creation method per user control type; each takes no arguments, builds
 * a new instance of that control and returns it typed as object. The methods share no state and do
 * not depend on each other, so they can be called in any order. A private constructor keeps the
 * class itself from being instantiated, which leaves the static methods as the only members to
 * use.
 */
using System.Runtime.CompilerServices;
using Microsoft.Win32.SafeHandles;

namespace __ASP
{
    // Factory to accelerate object creation
    internal class FastObjectFactory_app_web_ut_lwn1j
    {
        /// <summary>
        /// Private so that no instance of this holder can be created; every member is static.
        /// </summary>
        private FastObjectFactory_app_web_ut_lwn1j() { }

        /// <summary>
        /// Same pattern as the methods below: a fresh control on every call and no caching, so two
        /// calls give two separate objects.
        /// </summary>
        private static object Create_ASP_usercontrols_userquestionnaire_ascx() { return new ASP.usercontrols_userquestionnaire_ascx(); }

        private static object Create_ASP_usercontrols_message_ascx() { return new ASP.usercontrols_message_ascx(); }

        private static object Create_ASP_usercontrols_individuallist_ascx() { return new ASP.usercontrols_individuallist_ascx(); }

        private static object Create_ASP_usercontrols_userlist_ascx() { return new ASP.usercontrols_userlist_ascx(); }

        private static object Create_ASP_usercontrols_companylist_ascx() { return new ASP.usercontrols_companylist_ascx(); }

        private static object Create_ASP_usercontrols_questiondetail_ascx() { return new ASP.usercontrols_questiondetail_ascx(); }

        private static object Create_ASP_usercontrols_resultpiechart_ascx() { return new ASP.usercontrols_resultpiechart_ascx(); }

        private static object Create_ASP_usercontrols_resultlist_ascx() { return new ASP.usercontrols_resultlist_ascx(); }

        private static object Create_ASP_usercontrols_questionnaireedit_ascx() { return new ASP.usercontrols_questionnaireedit_ascx(); }

        private static object Create_ASP_usercontrols_questionnaireview_ascx() { return new ASP.usercontrols_questionnaireview_ascx(); }

        private static object Create_ASP_usercontrols_userquestionnairedetail_ascx() { return new ASP.usercontrols_userquestionnairedetail_ascx(); }

        private static object Create_ASP_usercontrols_questionnairelist_ascx() { return new ASP.usercontrols_questionnairelist_ascx(); }

        private static object Create_ASP_usercontrols_programlist_ascx() { return new ASP.usercontrols_programlist_ascx(); }

        private static object Create_ASP_usercontrols_question_ascx() { return new ASP.usercontrols_question_ascx(); }

        private static object Create_ASP_usercontrols_individualview_ascx() { return new ASP.usercontrols_individualview_ascx(); }
    }
}
