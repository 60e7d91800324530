/*
 * Keeps one assembly-wide static Hashtable, which stays null until assigned.
 */
using System.Collections;



using System.Drawing.Design;


using System.Resources;


using System.Security.Permissions;


class ItemRegistry
{
    internal static Hashtable Entries;
}
