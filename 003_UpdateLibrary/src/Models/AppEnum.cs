/*
 * Lists the apps that an update check or install can name.
 */
namespace UpdateLibrary.Models;

public enum AppEnum
{
   irSetupDiffer
}
