namespace Welletec.Polynom.ComponentConstructorTools
{
    /// <summary>
    /// Виды представлений компонента, которые восстанавливает конструктор компонентов.
    /// </summary>
    public enum PartLibView
    {
        /// <summary> 2D и 3D. </summary>
        All,
        /// <summary> 2D. </summary>
        Viewpoint2D,
        /// <summary> 3D. </summary>
        Viewpoint3D,
        /// <summary> Только документ (объект спецификации), без видовых точек. </summary>
        Document
    }
}
