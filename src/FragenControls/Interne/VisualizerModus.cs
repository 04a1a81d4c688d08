namespace Fragenlernsoftware.Controls.FragenControls.Interne {
    public enum VisualizerModus {
        Abfrage,
        Pruefung
    }}
