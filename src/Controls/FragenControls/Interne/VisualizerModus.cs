/*
 * Lists the display modes a question visualizer can be switched into.
 */
namespace Fragenlernsoftware.Controls.FragenControls.Interne {
    public enum VisualizerModus {
        Abfrage,
        Pruefung,
        Nur_UserAntwort,
        Nur_MusterLoesung,
        UserAntwort_plus_MusterLoesung
    }}
