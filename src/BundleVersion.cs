/*
 * Parses dotted version strings of five or more integer segments into BundleVersionData, and a
 * lazily created singleton checker compares three of them. The package version is compiled in, the
 * current version is read from and written to the "Version" key through LuaFramework.Util, and the
 * server version is supplied by the caller. SetServerVersion must run before any member that reads
 * the server version. Comparisons look only at the first two segments, and the check string drops
 * the fifth.
 */
using System;

public class BundleVersionData
{
    public string Version { get; set; }
    public int ReferenceId { get; set; }
    public int UpgradeId { get; set; }
    public int PatchId { get; set; }
    public int ReleaseId { get; set; }
    public int BuildId { get; set; }

    /// <summary>
    /// Returns null instead of a half-filled object when Init rejects the text.
    /// </summary>
    public static BundleVersionData Create(string version)
    {
        var result = new BundleVersionData();
        if (result != null && result.Init(version))
        {
            return result;
        }
        return null;
    }

    public bool Init(string versionText)
    {
        Version = versionText;
        // For example, "1.4.0.0.278" gives 1, 4, 0, 0 and 278, and any segments past the fifth are
        // ignored. With fewer than five segments the method returns false, but Version is already
        // set. A non-numeric segment makes Convert.ToInt32 throw FormatException.
        var seg = versionText.Split('.');
        if (seg.Length >= 5)
        {
            ReferenceId = Convert.ToInt32(seg[0]);
            UpgradeId = Convert.ToInt32(seg[1]);
            PatchId = Convert.ToInt32(seg[2]);
            ReleaseId = Convert.ToInt32(seg[3]);
            BuildId = Convert.ToInt32(seg[4]);
            return true;
        }
        return false;
    }

    public string GetCheckVersion()
    {
        return ReferenceId.ToString() + "." + UpgradeId.ToString() + "." + PatchId.ToString() + "." + ReleaseId.ToString();
    }
}

public class BundleVersionChecker
{
    public BundleVersionChecker()
    {
        // The current version is the saved one; it stays null until a version has been saved.
        m_PackageVersion = BundleVersionData.Create(BundleVersion.version);
        m_CurrentVersion = BundleVersionData.Create(LuaFramework.Util.GetString("Version"));
    }
    static BundleVersionChecker m_Instance = null;

    public static BundleVersionChecker GetInstance()
    {
        if (null == m_Instance)
        {
            m_Instance = new BundleVersionChecker();
        }
        return m_Instance;
    }

    BundleVersionData m_CurrentVersion;
    public string CurrentVersion
    {
        get
        {
            // Before anything is saved, the current version reads as the package version.
            return (m_CurrentVersion ?? m_PackageVersion).GetCheckVersion();
        }
    }
    BundleVersionData m_PackageVersion;
    public string PackageVersion
    {
        get
        {
            return m_PackageVersion.GetCheckVersion();
        }
    }

    BundleVersionData m_ServerVersion;
    public string ServerVersion
    {
        get
        {
            return m_ServerVersion.GetCheckVersion();
        }
    }
    public void SetServerVersion(string version)
    {
        // Create yields null for text with fewer than five segments, and the later server reads
        // rely on this field.
        m_ServerVersion = BundleVersionData.Create(version);
    }

    public void SaveServerVersion()
    {
        // Writes to the same key the constructor reads, and updates the cached current version so
        // later checks see it without a reload.
        LuaFramework.Util.SetString("Version", m_ServerVersion.Version);
        m_CurrentVersion = m_ServerVersion;
    }
    public void SavePackageVersion()
    {
        LuaFramework.Util.SetString("Version", m_PackageVersion.Version);
        m_CurrentVersion = m_PackageVersion;
    }

    public bool CheckFirstInstallation()
    {
        if (null == m_CurrentVersion)
        {
            return true;
        }
        // For example, a saved 1.3.x.x.x against package 1.4.x.x.x returns true, while a change
        // only in patch, release or build returns false.
        if (m_CurrentVersion.ReferenceId < m_PackageVersion.ReferenceId
            || m_CurrentVersion.UpgradeId < m_PackageVersion.UpgradeId)
        {
            return true;
        }
        return false;
    }

    public bool CheckUpdateReference()
    {
        // Any difference in the first two segments counts, higher or lower, so server 1.3 against
        // current 1.4 also returns true.
        if (m_CurrentVersion.ReferenceId != m_ServerVersion.ReferenceId || m_CurrentVersion.UpgradeId != m_ServerVersion.UpgradeId)
        {
            return true;
        }
        return false;
    }
}

public class BundleVersion
{
    /// <summary>
    /// Compiled package version, with five segments as Init requires.
    /// </summary>
    public static string version = "1.4.0.0.278";
}
