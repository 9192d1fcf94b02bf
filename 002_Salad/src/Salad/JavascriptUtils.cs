/*
 * Builds a JavaScript snippet that replaces a version div in the current page's body with the
 * game's version string.
 */
namespace Salad 
{
    public class JavascriptUtils 
    {
        public static string GetJavascriptHtmlVersionInjectorCode() 
        {
            // When no game instance exists, the div holds a single space.
            string versionString = " ";
            if (SaladGame.Instance != null) 
            {
                // The version string is inserted verbatim between double quotes in the script and
                // assigned as innerHTML.
                versionString = SaladGame.Instance.GetVersionString();
            }

            // Add the version string to the body - use a div rather than simple text to allow some formatting
            return 
                "if(document != null && document.body != null)" + 
                "{" +
                "var elem = document.getElementById('INSTRUCTIONS_VERSION_TEXT_DIV'); " +
                "if(elem != null){elem.parentNode.removeChild(elem);} " +
                "var elemDiv = document.createElement('div'); " +
                "elemDiv.style.cssText = '';" +
                "elemDiv.innerHTML = \"" + versionString + "\"; " + 
                "elemDiv.id='INSTRUCTIONS_VERSION_TEXT_DIV'; " +
                "document.body.appendChild(elemDiv);" +
                "}";
        }
    }
}
