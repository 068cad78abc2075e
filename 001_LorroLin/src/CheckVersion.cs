/*
 * Reads a product version string from the registry and stores it in LoginAccinfo._versionFlag. The
 * version passes only if it parses as a number from 15 to 18.5, e.g. "16.0" is accepted and "18.6"
 * is not. Any read or parse error returns false.
 */
using System;
using LorroLin;


namespace LorroLin
{
  public static class CheckVersion
    {
      /// <summary>
      /// 验证U8版本是否在支持范围内
      /// </summary>
      /// <returns></returns>
      public static bool CheckVersions()
      {
          try
          {
              
              string ProductVerions = RegistryHelper.GetRegistryData(Microsoft.Win32.Registry.LocalMachine, "SOFTWARE\\Selsaro\\WF\\V8.700\\Version\\", "");
              LoginAccinfo._versionFlag = ProductVerions;
              if (Convert.ToDouble(ProductVerions) >= 15 && Convert.ToDouble(ProductVerions) <= 18.5)
              {
                  return true;
              }
              else
              {
                  return false;
              }
          }
          catch
          {
              return false;
          }
      }
    }
}
