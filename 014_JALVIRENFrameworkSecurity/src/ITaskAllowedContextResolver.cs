/*
 * Declares one yes-or-no check of an xml data string against a list of Guids.
 */
using System.Collections.Generic;
using System;

namespace JALVIREN.Framework.Security
{
    public interface ITaskAllowedContextResolver
    {
        bool IsAllowed(IList<Guid> contextForUserList, string xmldata);
    }
}
