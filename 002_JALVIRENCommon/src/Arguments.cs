using System;
using System.Collections.Specialized;
using System.Text.RegularExpressions;

namespace JALVIREN.Common
{
    public class Arguments
    {
        // Variables
        private StringDictionary Parameters;

        // Constructor
        public Arguments(string[] Args)
        {
            Parameters = new StringDictionary();
            // Strips one leading "-", "--" or "/" and splits at the first "=" or ":", giving at
            // most three parts.
            Regex Spliter = new Regex(@"^-{1,2}|^/|=|:",
                RegexOptions.IgnoreCase | RegexOptions.Compiled);

            // Removes at most one quote from each end, so "'a'" becomes "a".
            Regex Remover = new Regex(@"^['""]?(.*?)['""]?$",
                RegexOptions.IgnoreCase | RegexOptions.Compiled);

            string Parameter = null;
            string[] Parts;

            // Valid parameters forms:
            // {-,/,--}param{ ,=,:}((",')value(",'))
            // Examples: 
            // -param1 value1 --param2 /param3:"Test-:-work" 
            //   /param4=happy -param5 '--=nice=--'
            foreach(string Txt in Args)
            {
                // Look for new parameters (-,/ or --) and a
                // possible enclosed value (=,:)
                Parts = Spliter.Split(Txt, 3);

                // One part is a bare value, two is a switch name, three is a name with an attached
                // value.
                switch(Parts.Length)
                {
                        // Found a value (for the last parameter 
                        // found (space separator))
                    case 1:
                        if(Parameter != null)
                        {
                            // The first occurrence wins; a repeated parameter keeps its earlier
                            // value.
                            if(!Parameters.ContainsKey(Parameter))
                            {
                                Parts[0] =
                                    Remover.Replace(Parts[0], "$1");

                                Parameters.Add(Parameter, Parts[0]);
                            }
                            Parameter=null;
                        }
                        // else Error: no parameter waiting for a value (skipped)
                        break;

                        // Found just a parameter
                    case 2:
                        // The last parameter is still waiting. 
                        // With no value, set it to true.
                        if(Parameter != null)
                        {
                            if(!Parameters.ContainsKey(Parameter)) 
                                Parameters.Add(Parameter, "true");
                        }
                        // Held until the next token shows whether it takes a separate value.
                        Parameter = Parts[1];
                        break;

                        // Parameter with enclosed value
                    case 3:
                        // The last parameter is still waiting. 
                        // With no value, set it to true.
                        if(Parameter != null)
                        {
                            if(!Parameters.ContainsKey(Parameter)) 
                                Parameters.Add(Parameter, "true");
                        }

                        Parameter = Parts[1];

                        // Remove possible enclosing characters (",')
                        if(!Parameters.ContainsKey(Parameter))
                        {
                            Parts[2] = Remover.Replace(Parts[2], "$1");
                            Parameters.Add(Parameter, Parts[2]);
                        }
                        // Cleared so a following bare token is not taken as this parameter's
                        // value.
                        Parameter = null;
                        break;
                }
            }
            // In case a parameter is still waiting
            if(Parameter != null)
            {
                // A trailing switch with no value is stored as "true".
                if(!Parameters.ContainsKey(Parameter)) 
                    Parameters.Add(Parameter, "true");
            }
        }
        // Retrieve a parameter value if it exists 
        public string this [string Param]
        {
            get
            {
                // StringDictionary keys are case-insensitive and a missing parameter returns null.
                return (Parameters[Param]);
            }
        }

    }
}
