/*
 * Holds case-change choices for folder names, paths and file names in the application settings,
 * and applies them to strings. The startup mode given to the constructor picks which of two
 * setting keys each property reads and writes (the plain key or its "_cm" twin). Each group
 * (Folder, Path, FileName) keeps one choice among None, Upper, Lower and Title, and setting a
 * choice to true clears its siblings through their own setters. Choosing Upper, Lower or Title for
 * Folder also sets PathNone, and the same choice for Path sets FolderNone, so folder and path case
 * are never both changed. The Apply methods read these properties on every call, so a change takes
 * effect at once.
 */
using System;
using System.Drawing.Imaging;
using System.Globalization;


  //+++++++++++++++++++++++++++++++++++++++++++++
  class FilterSource
  {
    #region definitions
    // Using case transformation options
    StartupMode runtimeCustomizations;
		#endregion // definitions

		#region Properties
    //+++++++++++++++++++++++++++
    internal bool FolderNone
    {
      // Under Disabled the plain key is read and under Enabled the "_cm" key; any other
      // StartupMode value falls through to false. Every getter below follows this pattern.
      get
      {
        switch (runtimeCustomizations)
        {
          case StartupMode.Disabled:
            return FTF.Properties.Settings.Default.TransformRule_FolderNone;
          case StartupMode.Enabled:
            return FTF.Properties.Settings.Default.TransformRule_FolderNone_cm;
        }
        return false;
      }
      set
      {
        // This mode switch has no default, so any other mode writes no key, yet the clearing and
        // Save below still run.
        switch (runtimeCustomizations)
        {
          case StartupMode.Disabled:
            FTF.Properties.Settings.Default.TransformRule_FolderNone = value;
            break;

          case StartupMode.Enabled:
            FTF.Properties.Settings.Default.TransformRule_FolderNone_cm = value;
            break;
        }
        // Only true cascades: setting None clears the other three through their setters, which are
        // given false and so stop there. FolderNone does not touch PathNone, so it leaves the path
        // choice as it is.
        if (value)
          FolderLower = FolderUpper = FolderTitle = false;
        // Save runs on every write, including the nested ones, so one user change can save several
        // times.
        FTF.Properties.Settings.Default.Save();
      }
    }

		internal bool FolderUpper
		{
			get
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						return FTF.Properties.Settings.Default.TransformRule_FolderUpper;
					case StartupMode.Enabled:
						return FTF.Properties.Settings.Default.TransformRule_FolderUpper_cm;
				}
				return false;
			}
			set
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						FTF.Properties.Settings.Default.TransformRule_FolderUpper = value;
            break;
					case StartupMode.Enabled:
						FTF.Properties.Settings.Default.TransformRule_FolderUpper_cm = value;
            break;
				}
				if (value)
				{
					// The chain assigns right to left: FolderTitle, then FolderLower, then
					// FolderNone, each saving on its own.
					FolderNone = FolderLower = FolderTitle = false;
          // This keeps folder and path case exclusive. For example, setting FolderUpper to true
          // saves three times here, then PathNone clears PathTitle, PathUpper and PathLower (three
          // more saves) and saves itself, and this setter saves last, for eight saves in all.
          PathNone = true;
        }
				FTF.Properties.Settings.Default.Save();
			}
		}

		internal bool FolderLower
		{
			get
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						return FTF.Properties.Settings.Default.TransformRule_FolderLower;
					case StartupMode.Enabled:
						return FTF.Properties.Settings.Default.TransformRule_FolderLower_cm;
				}
				return false;
			}
			set
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						FTF.Properties.Settings.Default.TransformRule_FolderLower = value;
            break;
					case StartupMode.Enabled:
						FTF.Properties.Settings.Default.TransformRule_FolderLower_cm = value;
            break;
				}
				if (value)
				{
					FolderNone = FolderUpper = FolderTitle = false;
          PathNone = true;
        }
				FTF.Properties.Settings.Default.Save();
			}
		}

		internal bool FolderTitle
		{
			get
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						return FTF.Properties.Settings.Default.TransformRule_FolderTitle;
					case StartupMode.Enabled:
						return FTF.Properties.Settings.Default.TransformRule_FolderTitle_cm;
				}
				return false;
			}
			set
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						FTF.Properties.Settings.Default.TransformRule_FolderTitle = value;
            break;
					case StartupMode.Enabled:
						FTF.Properties.Settings.Default.TransformRule_FolderTitle_cm = value;
            break;
				}
				if (value)
				{
					FolderNone = FolderLower = FolderUpper = false;
          PathNone = true;
        }
				FTF.Properties.Settings.Default.Save();
			}
		}

		internal bool PathNone
		{
			get
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						return FTF.Properties.Settings.Default.TransformRule_PathNone;
					case StartupMode.Enabled:
						return FTF.Properties.Settings.Default.TransformRule_PathNone_cm;
				}
				return false;
			}
			set
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						FTF.Properties.Settings.Default.TransformRule_PathNone = value;
            break;
					case StartupMode.Enabled:
						FTF.Properties.Settings.Default.TransformRule_PathNone_cm = value;
            break;
				}
				if (value)
				{
					// Clearing with false leaves FolderNone unchanged, so a Path choice of None
					// lets a folder choice stand.
					PathLower = PathUpper = PathTitle = false;
        }
				FTF.Properties.Settings.Default.Save();
			}
		}

		internal bool PathUpper
		{
			get
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						return FTF.Properties.Settings.Default.TransformRule_PathUpper;
					case StartupMode.Enabled:
						return FTF.Properties.Settings.Default.TransformRule_PathUpper_cm;
				}
				return false;
			}
			set
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						FTF.Properties.Settings.Default.TransformRule_PathUpper = value;
            break;
					case StartupMode.Enabled:
						FTF.Properties.Settings.Default.TransformRule_PathUpper_cm = value;
            break;
				}
				if (value)
				{
					PathNone = PathLower = PathTitle = false;
          // This is the mirror of the Folder rule. FolderNone set to true in turn clears
          // FolderLower, FolderUpper and FolderTitle.
          FolderNone = true;
        }
				FTF.Properties.Settings.Default.Save();
			}
		}

		internal bool PathLower
		{
			get
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						return FTF.Properties.Settings.Default.TransformRule_PathLower;
					case StartupMode.Enabled:
						return FTF.Properties.Settings.Default.TransformRule_PathLower_cm;
				}
				return false;
			}
			set
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						FTF.Properties.Settings.Default.TransformRule_PathLower = value;
            break;
					case StartupMode.Enabled:
						FTF.Properties.Settings.Default.TransformRule_PathLower_cm = value;
            break;
				}
				if (value)
				{
					PathNone = PathUpper = PathTitle = false;
          FolderNone = true;
        }
				FTF.Properties.Settings.Default.Save();
			}
		}

		internal bool PathTitle
		{
			get
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						return FTF.Properties.Settings.Default.TransformRule_PathTitle;
					case StartupMode.Enabled:
						return FTF.Properties.Settings.Default.TransformRule_PathTitle_cm;
				}
				return false;
			}
			set
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						FTF.Properties.Settings.Default.TransformRule_PathTitle = value;
            break;
					case StartupMode.Enabled:
						FTF.Properties.Settings.Default.TransformRule_PathTitle_cm = value;
            break;
				}
				if (value)
				{
					PathNone = PathLower = PathUpper = false;
          FolderNone = true;
        }
				FTF.Properties.Settings.Default.Save();
			}
		}

		internal bool FileNameNone
		{
			get
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						return FTF.Properties.Settings.Default.TransformRule_FileNameNone;
					case StartupMode.Enabled:
						return FTF.Properties.Settings.Default.TransformRule_FileNameNone_cm;
				}
				return false;
			}
			set
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						FTF.Properties.Settings.Default.TransformRule_FileNameNone = value;
            break;
					case StartupMode.Enabled:
						FTF.Properties.Settings.Default.TransformRule_FileNameNone_cm = value;
            break;
				}
				// The FileName group only clears its own siblings and has no link to the Folder or
				// Path groups, so it can be combined with either.
				if (value)
				{
					FileNameLower = FileNameUpper = FileNameTitle = false;
        }
				FTF.Properties.Settings.Default.Save();
			}
		}

		internal bool FileNameUpper
		{
			get
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						return FTF.Properties.Settings.Default.TransformRule_FileNameUpper;
					case StartupMode.Enabled:
						return FTF.Properties.Settings.Default.TransformRule_FileNameUpper_cm;
				}
				return false;
			}
			set
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						FTF.Properties.Settings.Default.TransformRule_FileNameUpper = value;
            break;
					case StartupMode.Enabled:
						FTF.Properties.Settings.Default.TransformRule_FileNameUpper_cm = value;
            break;
				}
				if (value)
				{
					FileNameNone = FileNameLower = FileNameTitle = false;
        }
				FTF.Properties.Settings.Default.Save();
			}
		}

		internal bool FileNameLower
		{
			get
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						return FTF.Properties.Settings.Default.TransformRule_FileNameLower;
					case StartupMode.Enabled:
						return FTF.Properties.Settings.Default.TransformRule_FileNameLower_cm;
				}
				return false;
			}
			set
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						FTF.Properties.Settings.Default.TransformRule_FileNameLower = value;
            break;
					case StartupMode.Enabled:
						FTF.Properties.Settings.Default.TransformRule_FileNameLower_cm = value;
            break;
				}
				if (value)
				{
					FileNameUpper = FileNameNone = FileNameTitle = false;
        }
				FTF.Properties.Settings.Default.Save();
			}
		}

		internal bool FileNameTitle
		{
			get
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						return FTF.Properties.Settings.Default.TransformRule_FileNameTitle;
					case StartupMode.Enabled:
						return FTF.Properties.Settings.Default.TransformRule_FileNameTitle_cm;
				}
				return false;
			}
			set
			{
				switch (runtimeCustomizations)
				{
					case StartupMode.Disabled:
						FTF.Properties.Settings.Default.TransformRule_FileNameTitle = value;
            break;
					case StartupMode.Enabled:
						FTF.Properties.Settings.Default.TransformRule_FileNameTitle_cm = value;
            break;
				}
				if (value)
				{
					FileNameLower = FileNameUpper = FileNameNone = false;
        }
				FTF.Properties.Settings.Default.Save();
			}
		}
    #endregion Properties

    #region Constructors
    /// <summary>
    /// The mode is fixed for the object's lifetime, so two instances built with different modes
    /// read and write separate sets of keys.
    /// </summary>
    internal FilterSource(StartupMode StartupType)
    {
      runtimeCustomizations = StartupType;
    }
		#endregion // Constructors

		/// <summary>
		/// Upper is tested before Lower and Lower before Title, so if settings stored outside these
		/// setters hold more than one true flag, the first in that order wins. With no rule set, or
		/// None set, the name is returned as given, null included; with a rule set, a null name
		/// throws on the call.
		/// </summary>
		internal string ApplyFileNameCase(string FileName)
		{
			if (FileNameUpper)
				return FileName.ToUpper();
			if (FileNameLower)
				return FileName.ToLower();
			if (FileNameTitle)
			{
				// The culture is built from the current culture's name with useUserOverride false,
				// so the user's custom regional settings are not applied. ToTitleCase leaves words
				// already in capitals untouched: "my FILE name" becomes "My FILE Name". ToUpper
				// and ToLower above also follow the current culture.
				TextInfo textCulture = new CultureInfo(CultureInfo.CurrentCulture.Name, false).TextInfo;
				return textCulture.ToTitleCase(FileName);
			}
			return FileName;
    }

		/// <summary>
		/// This follows the same order and null handling as the file name method: Upper, then
		/// Lower, then Title, else the name as given.
		/// </summary>
		internal string ApplyFolderNameCase(string NewFolderName)
		{
			if (FolderUpper)
				return NewFolderName.ToUpper();
			if (FolderLower)
				return NewFolderName.ToLower();
			if (FolderTitle)
			{
				TextInfo textCulture = new CultureInfo(CultureInfo.CurrentCulture.Name, false).TextInfo;
				return textCulture.ToTitleCase(NewFolderName);
      }
      return NewFolderName;
    }

    /// <summary>
    /// This is the path counterpart of the two methods above and uses the same order. Because the
    /// setters keep Path and Folder exclusive, a caller that applies both this and the folder
    /// method changes case in only one of them.
    /// </summary>
    internal string ApplyPathCase(string PathName)
    {
      if (PathUpper)
        return PathName.ToUpper();
      if (PathLower)
        return PathName.ToLower();
      if (PathTitle)
      {
        TextInfo textCulture = new CultureInfo(CultureInfo.CurrentCulture.Name, false).TextInfo;
        return textCulture.ToTitleCase(PathName);
      }
      return PathName;
    }

    /// <summary>
    /// The rules are a feature of the paid edition: true when the licence allows them. When it
    /// does not and ShowNotice is set, the user is told so.
    /// </summary>
    internal bool a(bool ShowNotice)
    {
      // The check is made on each call and nothing is cached, so the outcome can differ between
      // calls.
      if (FenriVoKey.External.CLLicense.GonePro(FenriVoKey.Unsafe.eProduct.FileToFolder))
        return true;
      // The notice is only shown when the check fails and ShowNotice is true, and the method
      // returns false either way.
      if (ShowNotice)
        new FenriVoKey.External.CLLicense(FenriVoKey.Unsafe.eProduct.FileToFolder).ShowGoProNoGo("Transform rules");
      return false;
    }
  }
