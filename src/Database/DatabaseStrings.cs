using System;

namespace ValdaRix.Database
{
    // Class exposing lookup functions to retrieve
    // localized strings for namespaces and tables
    public class DatabaseStrings
    {
        // Static function for retrieving a localized string
        // for a given namespace or table name
        public static string GetItemDescription(string ItemName)
        {
            string ItemDescription = null;

            try
            {
                // Perform lookup using the item name
                string itemQueryName = ItemName.Replace(" ", "");
                ItemDescription = LocalizedDatabaseStrings.ResourceManager.GetString(itemQueryName);

            }
            catch (Exception)
            {
                // Sometimes an exception is thrown by the
                // resource manager when a string is not found

            }

            // If a string is not found, return the name
            // of the specified item
            if (ItemDescription == null)
            {
                // When no description is found, the original name is returned, with its spaces
                // still in it.
                ItemDescription = ItemName;
            }

            return ItemDescription;
        }

    }
}
