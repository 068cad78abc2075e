using System;


namespace UFIDA.U8.Setup.SetPatchInfoToSqlLite
{
    /// <summary>
    /// Entry point of the setup helper: records an update package's file information on install and
    /// removes it on uninstall, with switches choosing which information to record.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            string IsPatchAll = "";
            string IsPatchIncrease = "";
            string IsInterfaceChange = "";
            string IsSmartClient = "";
            string m_InstallOrNo = "";
            string m_PathOrSpId = "";
            string m_DateTime = DateTime.Now.ToString();
            // With two or more arguments, args[0] is the mode and args[1] the path or id; any
            // args[0] other than "install" removes records.
            if (args.Length >=2)
            {
             m_PathOrSpId = args[1].ToString();
             m_InstallOrNo = args[0].ToString();
             if (m_InstallOrNo == "install")
             {               
             GetFileInfoAllInfos(m_PathOrSpId);
             }
             else
             {
             UninstallFileInfoAllInfos(m_PathOrSpId);
             }           
              
            }
            // The switch loop runs after the positional step, so "install x /patchallfile" records
            // the full file list twice: once above and again below.
            foreach (string arg in args)
            {
              
                // Switches compare lower-cased and trimmed, so "/PatchAllFile" matches; the first
                // switch found in the chain below wins and the others are ignored.
                if (arg.ToLower().ToString().Trim().ToLower() == "/patchallfile".ToLower())
                {
                    IsPatchAll = "/patchallfile";
                }
                else if (arg.ToLower().ToString().Trim() == "/patchincrease")
                {
                    IsPatchIncrease = "patchincrease";
                }
                else if (arg.ToLower().ToString().Trim() == "/interfacechange")
                {
                    IsInterfaceChange = "interfacechange";
                }
                else if (arg.ToLower().ToString().Trim() == "/smartclient")
                {
                    IsSmartClient = "smartclient";
                }
                else if (arg.ToLower().ToString().Trim() == "-install") 
                {
                    m_InstallOrNo = "install";
                }
                else if (arg.ToLower().ToString().Trim() == "-uninstall") 
                {
                    m_InstallOrNo = "uninstall";
                }


            }

            if (IsPatchAll == "/patchallfile")
            {
                AddAllPatchFileInfos mAAPFI1 = new AddAllPatchFileInfos();
                
                mAAPFI1.ProgramGetFilinfo(m_PathOrSpId);
                return;

            }
            else if (IsPatchIncrease == "patchincrease")
            {
                AddAllPatchFileInfos mAAPFI = new AddAllPatchFileInfos();
                mAAPFI.GetAllIncreaseFileInfo(m_PathOrSpId);
                
                return;
            }
            else if (IsInterfaceChange == "interfacechange")
            {
                AddAllPatchFileInfos mAAPFI = new AddAllPatchFileInfos();
                mAAPFI.GetAllInterFaceChangeFileInfo(m_PathOrSpId);
                return;
            }
            else if (IsSmartClient == "smartclient")
            {
                AddAllPatchFileInfos mAAPFI = new AddAllPatchFileInfos();
                mAAPFI.ProgramGetSmartClientFilinfo(m_PathOrSpId);
                return;
            }
             else if (m_InstallOrNo == "install")
            {
                AddAllPatchFileInfos mAAPFI = new AddAllPatchFileInfos();
                // The four steps run in order, and an exception in one skips the ones after it
                // without any report.
                try 
{	        
                mAAPFI.ProgramGetFilinfo(m_PathOrSpId);
                mAAPFI.GetAllIncreaseFileInfo(m_PathOrSpId);
                mAAPFI.GetAllInterFaceChangeFileInfo(m_PathOrSpId);
                mAAPFI.ProgramGetSmartClientFilinfo(m_PathOrSpId);
	}
catch(Exception)
{
}

                
                
            }
           


        }
        static void GetFileInfoAllInfos(string m_pathnamespid) 
        {

            AddAllPatchFileInfos mAAPFI = new AddAllPatchFileInfos();
            try
            {

               mAAPFI.ProgramGetFilinfo(m_pathnamespid);
                mAAPFI.GetAllIncreaseFileInfo(m_pathnamespid);
                mAAPFI.GetAllInterFaceChangeFileInfo(m_pathnamespid);
                mAAPFI.ProgramGetSmartClientFilinfo(m_pathnamespid);
            }
            catch (Exception)
            {
            }
        
        }
        static void UninstallFileInfoAllInfos(string m_pathnamespid) 
        {

            AddAllPatchFileInfos mAAPFI = new AddAllPatchFileInfos();
            try
            {

                mAAPFI.UninstallAllFileInfoByPathName(m_pathnamespid);
            }
            catch (Exception)
            {
            }
        }
        
    }
}
