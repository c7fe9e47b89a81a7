/*
 * Stand-in for the product's installer: writes each name=value of its command line (Installfolder,
 * Installfolder1, StartUpExcel, Status, the level labels) where the add-in reads its install values,
 * through RegistryUtils after setHKLM.
 */
using Xcelerator;

public static class Install
{
    public static void Main(string[] args)
    {
        RegistryUtils.setHKLM();
        foreach (string arg in args)
        {
            int equals = arg.IndexOf('=');
            RegistryUtils.WriteRegKey(arg.Substring(0, equals), arg.Substring(equals + 1));
        }
    }
}
