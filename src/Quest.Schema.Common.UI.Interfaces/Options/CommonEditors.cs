using System;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Quest.Common.Forms.DE.Editors;
using Quest.Common.Forms.Localization;
using Quest.Common.Forms.TextMarkers;
using Quest.Schema.Common.Interfaces;
using Quest.Shared;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Options
{
    /// <summary>
    /// Editor descriptors for option grids. Each descriptor name must equal the matching Indexes
    /// constant.
    /// </summary>
    public abstract class CommonEditors
    {
        #region common

        /// <summary>
        /// Reuses the grid's default check editor instead of creating a new one, unlike Date.
        /// </summary>
        public static readonly EditorDescriptor Bool = new EditorDescriptor("Bool",
                                                                            (context, platform) => {
                                                                                return context.Grid.DefaultCheckEdit;
                                                                            });
        
        public static readonly EditorDescriptor Date = new EditorDescriptor("Date",
                                                                            (context, platform) => {
                                                                                // A new date editor is created on every call.
                                                                                return new RepositoryItemDateEdit();
                                                                            });

        public static readonly EditorDescriptor String = new EditorDescriptor("String",
                                                                              (context, platform) => {
                                                                                  return context.Grid.DefaultTextEdit;
                                                                              });

        /// <summary>
        /// Each call gets a fresh GUID name, so two unnamed combo boxes do not end up with the same
        /// name.
        /// </summary>
        public static EditorDescriptor GetComboBox<T>(ILocalizerWithNameAndIcon<T> localizer,
                                                      DEColumnEditorConfig config,
                                                      T[] values)
        {
            return GetComboBox(GenerateCustomName(), localizer, config, values);
        }

        public static EditorDescriptor GetComboBox<T>(String name,
                                                      ILocalizerWithNameAndIcon<T> localizer,
                                                      DEColumnEditorConfig config,
                                                      T[] values)
        {
            // The editor is created only when the factory runs. Its images go into the grid's
            // image list, and its items come from localizer for the given values.
            return new EditorDescriptor(name,
                                        (context, platform) => DEColumnEditor.CreateWithFillImages(
                                                                context.Grid.RepositoryItems,
                                                                context.Grid.ImageList.ToHost(),
                                                                config,
                                                                new RepositoryItemsLocalizeFiller<T>(localizer, values)
                                                                )
                        );
        }

        #endregion

        #region sql
        
        public static readonly EditorDescriptor DirectoryMaskSql = new EditorDescriptor("DirectoryMaskSql",
                                                                    (context, platform) => {
                                                                        var result = new RepositoryItemComboBox();
                                                                        var controller = new MarkerFolderEditController();
                                                                        controller.ControlledComboBox = result;
                                                                        
                                                                        // ProviderPlatforms.NA skips the service lookup.
                                                                        // With no engine service, the controller is
                                                                        // initialised with a null engine and a null
                                                                        // localizer.
                                                                        var engineService = (platform == ProviderPlatforms.NA)
                                                                                            ? null
                                                                                            : GlobalServices.Get<SchemaMaskEngineService>(platform);

                                                                        if (engineService == null)
                                                                            controller.InitializeEngine(null, null);
                                                                        else
                                                                            controller.InitializeEngine(engineService.FolderTextMarkerEngine, engineService.MarkerDescriptionLocalizer);

                                                                        return result;
                                                                    });

        public static readonly EditorDescriptor FileNameMaskSql = new EditorDescriptor("FileNameMaskSql",
                                                                    (context, platform) => {
                                                                        var result = new RepositoryItemComboBox();
                                                                        var _controller = new MarkerFileNameEditController();
                                                                        _controller.ControlledComboBox = result;
                                                                        _controller.Extension = ".sql";
                                                                        _controller.ExtensionFilter = FileExtensions.SqlFilter;
                                                                        // Each destination path change is written into the
                                                                        // DirectoryMaskSql editor of the same context, so
                                                                        // that editor must be obtainable from the context
                                                                        // when the event fires.
                                                                        _controller.DestinationPathChanged += (sender, e) => { context.GetEditor(DirectoryMaskSql).OwnerEdit.EditValue = _controller.DestinationPath; };


                                                                        // Same platform rule as DirectoryMaskSql, but with
                                                                        // the file name engine.
                                                                        var engineService = (platform == ProviderPlatforms.NA)
                                                                                            ? null
                                                                                            : GlobalServices.Get<SchemaMaskEngineService>(platform);

                                                                        if (engineService == null)
                                                                            _controller.InitializeEngine(null, null);
                                                                        else
                                                                            _controller.InitializeEngine(engineService.FileTextMarkerEngine, engineService.MarkerDescriptionLocalizer);

                                                                        return result;
                                                                    });

        #endregion
        
        #region helpers

        /// <summary>
        /// Returns a new GUID string on every call, so generated names do not collide in practice.
        /// </summary>
        protected static string GenerateCustomName()
        {
            return Guid.NewGuid().ToString();
        }

        #endregion

        /// <summary>
        /// Names used by the descriptors above. Keep each value equal to the name string given to
        /// its descriptor.
        /// </summary>
        public abstract class Indexes
        {
            public const String Bool = "Bool";
            public const String String = "String";
            public const String Date = "Date";

            public const String DirectoryMaskSql = "DirectoryMaskSql";
            public const String FileNameMaskSql = "FileNameMaskSql";            
        }
    }
}
