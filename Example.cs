/*
 * Prints WmiExtensions.HexId from the referenced CommonResource project to the console.
 */
#:project src/DesktopBackupManager/CommonResource
System.Console.WriteLine(CommonResource.Utils.WmiExtensions.HexId);
