/*
 * Reads and writes the per-locale settings of eight picture slots, kept as attributes on Item
 * elements of the options XML, all through the shared SetConfig instance. GetConfigContent turns
 * each slot's attributes into a LogoEntity keyed by the PictureType name. The GetImagePathFromXml
 * overloads join the install root from OptionsRegistry with a slot's ImagePath, locale and
 * ImageName to form a file path. The Set methods write single attributes back. Nothing is cached
 * here: SetConfig loads the file again on every call, so a value written by a setter shows up in
 * the next read.
 */
using System;
using System.Collections.Generic;

namespace UFIDA.U8.Portal.Options.Common
{
    /// <summary>
    /// 外观设置类
    /// </summary>
    public class LogoConfig
    {
        /// <summary>
        /// Assigned in the static constructor before any static member runs, so every method here
        /// uses the same SetConfig and the install root it read once.
        /// </summary>
        public static SetConfig setConfig;

        static LogoConfig()
        {
            setConfig = SetConfig.Instance;
        }

        /// <summary>
        /// 获取所有LOGO的配置
        /// </summary>
        /// <param name="localeID"></param>
        /// <returns></returns>
        public static Dictionary<string, LogoEntity> GetConfigContent(string localeID)
        {
            LogoEntity logoEntity = null;
            // Keys compare ignoring case, so "loginlogo001" finds the same entry as
            // "LoginLogo001"; Add would throw on a repeated key, which the eight distinct enum
            // names below avoid.
            Dictionary<string, LogoEntity> dictionary = new Dictionary<string, LogoEntity>(StringComparer.OrdinalIgnoreCase);

            //登录页面logo，0：默认，1：不采用
            string path = "//Options//Logo//Item";
            // Each slot follows the same pattern: it reads IsDefault, Ufts, ImagePath and
            // ImageName from the Item whose Id is the enum name and whose LocaleID matches.
            // bool.Parse accepts only "true" or "false" in any case, and double.Parse follows the
            // current culture. A missing element (GetValue returns empty) or an unreadable file
            // (GetValue returns null) therefore makes the whole call throw instead of returning a
            // partial dictionary.
            logoEntity = new LogoEntity();
            logoEntity.IsDefault = bool.Parse(setConfig.GetValue(path, PictureType.LoginLogo001.ToString(), "IsDefault", localeID));
            logoEntity.Ufts = double.Parse(setConfig.GetValue(path, PictureType.LoginLogo001.ToString(), "Ufts", localeID));
            logoEntity.PathName = setConfig.GetValue(path, PictureType.LoginLogo001.ToString(), "ImagePath", localeID);
            logoEntity.ImageName = setConfig.GetValue(path, PictureType.LoginLogo001.ToString(), "ImageName", localeID);
            dictionary.Add(PictureType.LoginLogo001.ToString(), logoEntity);

            //登录页面底部的背景图片，0:默认，1：不采用
            logoEntity = new LogoEntity();
            logoEntity.IsDefault = bool.Parse(setConfig.GetValue(path, PictureType.LoginBottom001.ToString(), "IsDefault", localeID));
            logoEntity.Ufts = double.Parse(setConfig.GetValue(path, PictureType.LoginBottom001.ToString(), "Ufts", localeID));
            logoEntity.PathName = setConfig.GetValue(path, PictureType.LoginBottom001.ToString(), "ImagePath", localeID);
            logoEntity.ImageName = setConfig.GetValue(path, PictureType.LoginBottom001.ToString(), "ImageName", localeID);
            // Only the login bottom slot reads LinkAddress; the other entities keep it null.
            logoEntity.LinkAddress = setConfig.GetValue(path, PictureType.LoginBottom001.ToString(), "LinkAddress", localeID);
            dictionary.Add(PictureType.LoginBottom001.ToString(), logoEntity);

            //登录页面各种头条，0：默认，1：不采用
            logoEntity = new LogoEntity();
            logoEntity.IsDefault = bool.Parse(setConfig.GetValue(path, PictureType.LoginTitle001.ToString(), "IsDefault", localeID));
            logoEntity.Ufts = double.Parse(setConfig.GetValue(path, PictureType.LoginTitle001.ToString(), "Ufts", localeID));
            logoEntity.PathName = setConfig.GetValue(path, PictureType.LoginTitle001.ToString(), "ImagePath", localeID);
            logoEntity.ImageName = setConfig.GetValue(path, PictureType.LoginTitle001.ToString(), "ImageName", localeID);
            dictionary.Add(PictureType.LoginTitle001.ToString(), logoEntity);

            //过场动画、中间LOGO
            logoEntity = new LogoEntity();
            logoEntity.IsDefault = bool.Parse(setConfig.GetValue(path, PictureType.UISkipLogo001.ToString(), "IsDefault", localeID));
            logoEntity.Ufts = double.Parse(setConfig.GetValue(path, PictureType.UISkipLogo001.ToString(), "Ufts", localeID));
            logoEntity.PathName = setConfig.GetValue(path, PictureType.UISkipLogo001.ToString(), "ImagePath", localeID);
            logoEntity.ImageName = setConfig.GetValue(path, PictureType.UISkipLogo001.ToString(), "ImageName", localeID);
            dictionary.Add(PictureType.UISkipLogo001.ToString(), logoEntity);

            //过场动画、底部背景图片
            logoEntity = new LogoEntity();
            logoEntity.IsDefault = bool.Parse(setConfig.GetValue(path, PictureType.UISkipBottom001.ToString(), "IsDefault", localeID));
            logoEntity.Ufts = double.Parse(setConfig.GetValue(path, PictureType.UISkipBottom001.ToString(), "Ufts", localeID));
            logoEntity.PathName = setConfig.GetValue(path, PictureType.UISkipBottom001.ToString(), "ImagePath", localeID);
            logoEntity.ImageName = setConfig.GetValue(path, PictureType.UISkipBottom001.ToString(), "ImageName", localeID);
            dictionary.Add(PictureType.UISkipBottom001.ToString(), logoEntity);

            //主界面各种LOGO
            logoEntity = new LogoEntity();
            logoEntity.IsDefault = bool.Parse(setConfig.GetValue(path, PictureType.MainLogo001.ToString(), "IsDefault", localeID));
            logoEntity.Ufts = double.Parse(setConfig.GetValue(path, PictureType.MainLogo001.ToString(), "Ufts", localeID));
            logoEntity.PathName = setConfig.GetValue(path, PictureType.MainLogo001.ToString(), "ImagePath", localeID);
            logoEntity.ImageName = setConfig.GetValue(path, PictureType.MainLogo001.ToString(), "ImageName", localeID);
            dictionary.Add(PictureType.MainLogo001.ToString(), logoEntity);

            //BS登录页面LOGO
            logoEntity = new LogoEntity();
            logoEntity.IsDefault = bool.Parse(setConfig.GetValue(path, PictureType.BSLoginLogo001.ToString(), "IsDefault", localeID));
            logoEntity.Ufts = double.Parse(setConfig.GetValue(path, PictureType.BSLoginLogo001.ToString(), "Ufts", localeID));
            logoEntity.PathName = setConfig.GetValue(path, PictureType.BSLoginLogo001.ToString(), "ImagePath", localeID);
            logoEntity.ImageName = setConfig.GetValue(path, PictureType.BSLoginLogo001.ToString(), "ImageName", localeID);
            dictionary.Add(PictureType.BSLoginLogo001.ToString(), logoEntity);

            //BS登录页面底部背景图片
            logoEntity = new LogoEntity();
            logoEntity.IsDefault = bool.Parse(setConfig.GetValue(path, PictureType.BSLoginBottom001.ToString(), "IsDefault", localeID));
            logoEntity.Ufts = double.Parse(setConfig.GetValue(path, PictureType.BSLoginBottom001.ToString(), "Ufts", localeID));
            logoEntity.PathName = setConfig.GetValue(path, PictureType.BSLoginBottom001.ToString(), "ImagePath", localeID);
            logoEntity.ImageName = setConfig.GetValue(path, PictureType.BSLoginBottom001.ToString(), "ImageName", localeID);
            dictionary.Add(PictureType.BSLoginBottom001.ToString(), logoEntity);

            // Holds eight entries built from 33 separate GetValue calls, each loading the file
            // anew; Id, Image, Width, Height and the other LogoEntity fields stay at their
            // defaults.
            return dictionary;
        }

        /// <summary>
        /// 从XML获得单张图片的路径
        /// </summary>
        /// <param name="pictureId"></param>
        /// <returns></returns>
        public static string GetImagePathFromXml(PictureType pictureId, string localeID)
        {
            string pathString = string.Empty;
            string path = "//Options//Logo//Item";
            string nodeName = pictureId.ToString();
            //如果使用默认的固定底图
            if (pictureId == PictureType.LoginBottom001)
            {
                // Only LoginBottom001 has this shortcut: when its IsDefault is "true" in any case,
                // the empty string tells the caller to use the built-in picture. Any other value,
                // including "false", falls through to build the path, and a null from GetValue
                // makes ToLower throw.
                if (setConfig.GetValue(path, nodeName, "IsDefault", localeID).ToLower() == "true")
                {
                    return string.Empty;
                }
            }
            string installPath = OptionsRegistry.GetU8ProdInstallRoot();
            // No separator is inserted after the install root, so ImagePath must start with a
            // backslash. Example: root C:\App, ImagePath \Portal\Logo, locale zh-CN and ImageName
            // a.png give C:\App\Portal\Logo\zh-CN\a.png. Empty attributes still yield a string
            // such as C:\App\zh-CN\ rather than an error.
            pathString = installPath + "" + setConfig.GetValue(path, nodeName, "ImagePath", localeID) + @"\" + localeID + @"\" + setConfig.GetValue(path, nodeName, "ImageName", localeID);
            return pathString;
        }
        /// <summary>
        /// Builds the path the same way as the PictureType overload, but accepts any Id string
        /// (matched ignoring case) and has no IsDefault shortcut, so the login bottom slot always
        /// gets a path here.
        /// </summary>
        public static string GetImagePathFromXml(string id, string localeID)
        {
            string pathString = string.Empty;
            string path = "//Options//Logo//Item";
            string installPath = OptionsRegistry.GetU8ProdInstallRoot();
            pathString = installPath + "" + setConfig.GetValue(path, id, "ImagePath", localeID) + @"\" + localeID + @"\" + setConfig.GetValue(path, id, "ImageName", localeID);
            return pathString;
        }

        /// <summary>
        /// 设置属性值
        /// </summary>
        /// <param name="id"></param>
        /// <param name="attri"></param>
        /// <param name="value"></param>
        /// <param name="localeID"></param>
        public static void SetAttribute(string id, string attri, string value, string localeID)
        {
            // Writes any attribute on the Item that matches id and localeID, and the value is not
            // checked. A string that bool.Parse or double.Parse rejects under IsDefault or Ufts
            // will make the next GetConfigContent throw.
            setConfig.SetValue("//Options//Logo//Item", id, attri, value, localeID);
        }

        /// <summary>
        /// 设置Ufts的值
        /// </summary>
        /// <param name="id"></param>
        /// <param name="ufts"></param>
        /// <param name="localeID"></param>
        public static void SetUftsContent(string id, string ufts, string localeID)
        {
            // Ufts is read back with double.Parse in the current culture, so the string must use
            // that culture's decimal separator.
            setConfig.SetValue("//Options//Logo//Item", id, "Ufts", ufts, localeID);
        }

        /// <summary>
        /// 设置ImageName的值
        /// </summary>
        /// <param name="id"></param>
        /// <param name="imageName"></param>
        /// <param name="localeID"></param>
        public static void SetImageNameContent(string id, string imageName, string localeID)
        {
            // ImageName is the last part of the path GetImagePathFromXml builds, after the locale
            // folder.
            setConfig.SetValue("//Options//Logo//Item", id, "ImageName", imageName, localeID);
        }

        /// <summary>
        /// 设置IsDefault的值
        /// </summary>
        /// <param name="id"></param>
        /// <param name="value"></param>
        /// <param name="localeID"></param>
        public static void SetDefaultValue(string id, string value, string localeID)
        {
            // IsDefault is read back with bool.Parse, so value should be "true" or "false"; for
            // LoginBottom001, "true" makes GetImagePathFromXml return an empty path.
            setConfig.SetValue("//Options//Logo//Item", id, "IsDefault", value, localeID);
        }

        /// <summary>
        /// 设置所有IsDefault的值
        /// </summary>
        /// <param name="value"></param>
        /// <param name="localeID"></param>
        public static void SetAllDefaultValue(string value, string localeID)
        {
            // Makes eight separate writes, one per PictureType member, each loading and saving the
            // whole file; if one throws, the slots written before it keep the new value.
            setConfig.SetValue("//Options//Logo//Item", PictureType.LoginLogo001.ToString(), "IsDefault", value, localeID);
            setConfig.SetValue("//Options//Logo//Item", PictureType.LoginBottom001.ToString(), "IsDefault", value, localeID);
            setConfig.SetValue("//Options//Logo//Item", PictureType.LoginTitle001.ToString(), "IsDefault", value, localeID);
            setConfig.SetValue("//Options//Logo//Item", PictureType.MainLogo001.ToString(), "IsDefault", value, localeID);
            setConfig.SetValue("//Options//Logo//Item", PictureType.UISkipBottom001.ToString(), "IsDefault", value, localeID);
            setConfig.SetValue("//Options//Logo//Item", PictureType.UISkipLogo001.ToString(), "IsDefault", value, localeID);
            setConfig.SetValue("//Options//Logo//Item", PictureType.BSLoginBottom001.ToString(), "IsDefault", value, localeID);
            setConfig.SetValue("//Options//Logo//Item", PictureType.BSLoginLogo001.ToString(), "IsDefault", value, localeID);
        }

    }
}
