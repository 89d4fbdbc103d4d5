/*
 * Decides when the object is built whether a user may use one function: role "guest" is refused
 * and "administrator" allowed, both by exact, case-sensitive match, and any other role looks the
 * function up in the table from SetLevelSecurityUserbyFunction.
 */
using System;

namespace DataEntityThier
{
    public class LevelSecurityUser
    {
        private bool _userEnable ;
        public bool UserEnable
        {
            get { return _userEnable; }
            set { _userEnable = value; }
        }

       

        public LevelSecurityUser(string funzione , string _userRoles)
        {
            System.Collections.Hashtable funzioni = new System.Collections.Hashtable();

            if (_userRoles == "guest")
                _userEnable =  false  ;
            else if (_userRoles == "administrator")
                _userEnable = true ;
            else
            {
                funzioni = new SetLevelSecurityUserbyFunction().FunctionForUser;

                if (funzioni == null)
                    _userEnable = false ;
                else
                {
                    foreach (System.Collections.DictionaryEntry funzionelist in funzioni)
                    {
                        // Keys match ignoring case and surrounding spaces, and the last match
                        // enumerated wins. With no match the flag keeps its default false. Values
                        // must be "True" or "False" text.
                        if (funzionelist.Key.ToString().ToLower().Trim() == funzione.ToLower().Trim())
                            _userEnable =  Convert.ToBoolean(funzionelist.Value.ToString());
                    }
                }
            }




        }




    }
}
