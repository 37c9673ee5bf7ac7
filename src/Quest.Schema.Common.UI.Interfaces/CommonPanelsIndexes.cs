namespace Quest.Schema.Common.UI.Interfaces {
	/// <summary>
	/// Ids are negative and grouped by hundreds per viewer: Filters -1, SelectedViewer -2,
	/// ModelViewer -101 to -104, MultiPairModelViewer -201.
	/// </summary>
	public abstract class CommonPanelsIndexes {
		public abstract class Common {
			/// <summary>
			/// Id of filters panel in panel queue
			/// </summary>
			public const short
				Filters = -1,
				SelectedViewer = Filters - 1;
		}

		public abstract class ModelViewer {
			/// <summary>
			/// Ids of <see cref="IModelViewer"/> panels in panel queue
			/// </summary>
			public const short
				ObjectProperties = -101,
				Script = ObjectProperties - 1,
				Dependencies = Script - 1,
				DependencyGraph = Dependencies - 1;
		}

		public abstract class MultiPairModelViewer {
			/// <summary>
			/// Id of multipair targets panel in panel queue
			/// </summary>
			public const short Targets = -201;
		}

		public abstract class Searching {
		}
	}
}
