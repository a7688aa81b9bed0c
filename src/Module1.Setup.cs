using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

internal partial class Module1
{
    /// <summary>
    /// One RecFileSpace (size 0) per distinct drive of the save paths; -1 when a path has no drive.
    /// </summary>
    internal static int GetDriveInfoListRecFileUsed(ArrayList SavePathList, ArrayList RecFileSpaceList)
    {
        foreach (string path in SavePathList)
        {
            string root = Path.GetPathRoot(path);
            if (string.IsNullOrEmpty(root))
            {
                return -1;
            }
            bool found = false;
            foreach (RecFileSpace space in RecFileSpaceList)
            {
                if (string.Compare(space.RecFileDrive.Name, root, true) == 0)
                {
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                RecFileSpace space = new RecFileSpace();
                space.RecFileDrive = new DriveInfo(root);
                space.RecFileSize = 0;
                RecFileSpaceList.Add(space);
            }
        }
        return 0;
    }

    /// <summary>
    /// Bytes the channel still has to take on its drive: the recording size less the block files
    /// (.cyc) already in its folder.
    /// </summary>
    internal static long AddRecFileSize(int iCamNo, int iBlockCount, int iBlockSizeGB, string strChannelFolder)
    {
        long total = (long)iBlockCount * iBlockSizeGB * 1024 * 1024 * 1024;
        if (Directory.Exists(strChannelFolder))
        {
            foreach (string file in Directory.GetFiles(strChannelFolder, "*.cyc"))
            {
                total -= new FileInfo(file).Length;
            }
        }
        return Math.Max(0L, total);
    }

    /// <summary>
    /// Counts the recording block files (.cyc) of a channel folder; a missing folder has none.
    /// </summary>
    internal static bool IsRecordFileExist(string folderName, ref int iFileCount)
    {
        iFileCount = 0;
        if (Directory.Exists(folderName))
        {
            iFileCount = Directory.GetFiles(folderName, "*.cyc").Length;
        }
        return iFileCount > 0;
    }

    /// <summary>
    /// A fresh, drawable copy of an image of the form's resources; false if there is none.
    /// </summary>
    internal static bool GetResource_Bitmap(ref Bitmap bitmap, Form form, string strBaseName, string strKey)
    {
        ResourceManager rm = new ResourceManager(strBaseName, form.GetType().Assembly);
        Image image = rm.GetObject(strKey) as Image;
        if (image == null)
        {
            return false;
        }
        bitmap = new Bitmap(image);
        return true;
    }
}
