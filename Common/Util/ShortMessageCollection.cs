/*
 * Names a list of ShortMessage items, adding no members.
 */
using System.Collections.Generic;

namespace FenneLix.Common.Util
{
    public class ShortMessageCollection : List<ShortMessage>
    {
    }
}
