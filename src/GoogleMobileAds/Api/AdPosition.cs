namespace GoogleMobileAds.Api {
    /// <summary>
    /// (ANDROID ONLY) Represents logical positions at which a view can be placed within its parent.
    /// </summary>
    /// <remarks>
    /// Each of these enum values correspond to a particular gravity value: see the mapping below.
    /// <table>
    ///   <thead>
    ///   <tr>
    ///       <th>AdPosition</th>
    ///       <th>Gravity</th>
    ///   </tr>
    ///   </thead>
    ///   <tbody>
    ///     <tr>
    ///       <td>Top</td>
    ///       <td><a href="https://developer.android.com/reference/android/view/Gravity.html#TOP">Gravity.TOP</a></td>
    ///     </tr>
    ///     <tr>
    ///       <td>Bottom</td>
    ///       <td><a href="https://developer.android.com/reference/android/view/Gravity.html#BOTTOM">Gravity.BOTTOM</a></td>
    ///     </tr>
    ///     <tr>
    ///       <td>TopLeft</td>
    ///       <td>Android does not have this value. Instead, it is a combination of
    ///           <a href="https://developer.android.com/reference/android/view/Gravity.html#TOP">Gravity.TOP</a> and
    ///           <a href="https://developer.android.com/reference/android/view/Gravity.html#LEFT">Gravity.LEFT</a>.
    ///       </td>
    ///     </tr>
    ///     <tr>
    ///       <td>TopRight</td>
    ///       <td>Android does not have this value. Instead, it is a combination of
    ///           <a href="https://developer.android.com/reference/android/view/Gravity.html#TOP">Gravity.TOP</a> and
    ///           <a href="https://developer.android.com/reference/android/view/Gravity.html#RIGHT">Gravity.RIGHT</a>.
    ///       </td>
    ///     </tr>
    ///     <tr>
    ///       <td>BottomLeft</td>
    ///       <td>Android does not have this value. Instead, it is a combination of
    ///           <a href="https://developer.android.com/reference/android/view/Gravity.html#BOTTOM">Gravity.BOTTOM</a>
    ///           and <a href="https://developer.android.com/reference/android/view/Gravity.html#LEFT">Gravity.LEFT</a>.
    ///       </td>
    ///     </tr>
    ///     <tr>
    ///       <td>BottomRight</td>
    ///       <td>Android does not have this value. Instead, it is a combination of
    ///           <a href="https://developer.android.com/reference/android/view/Gravity.html#BOTTOM">Gravity.BOTTOM</a>
    ///           and <a href="https://developer.android.com/reference/android/view/Gravity.html#RIGHT">Gravity.RIGHT</a>
    ///       </td>
    ///     </tr>
    ///     <tr>
    ///       <td>Center</td>
    ///       <td>Android does not have this value. Instead, it is a combination of
    ///         <a href="https://developer.android.com/reference/android/view/Gravity.html#CENTER">Gravity.CENTER</a>,
    ///         <a href="https://developer.android.com/reference/android/view/Gravity.html#BOTTOM">Gravity.BOTTOM</a>,
    ///         and <a href="https://developer.android.com/reference/android/view/Gravity.html#RIGHT">Gravity.RIGHT</a>.
    ///       </td>
    ///     </tr>
    ///   </tbody>
    /// </table>
    /// </remarks>
    public enum AdPosition {
        /// <summary>
        /// Placed at the top of the parent.
        /// <para>Has the same corresponding gravity as <c>Gravity.TOP</c>.</para>
        /// </summary>
        Top,
        /// <summary>
        /// Placed at the bottom of the parent.
        /// <para>Has the same corresponding gravity as <c>Gravity.BOTTOM</c>.</para>
        /// </summary>
        Bottom,
        /// <summary>
        /// Placed at the top-left corner of the parent.
        /// <para>Has the no corresponding gravity, use <c>Gravity.TOP | Gravity.LEFT</c>.</para>
        /// </summary>
        TopLeft,
        /// <summary>
        /// Placed at the top-right corner of the parent.
        /// <para>Has the no corresponding gravity, use <c>Gravity.TOP | Gravity.RIGHT</c>.</para>
        /// </summary>
        TopRight,
        /// <summary>
        /// Placed at the bottom-left corner of the parent.
        /// <para>Has the no corresponding gravity, use <c>Gravity.BOTTOM | Gravity.LEFT</c>.</para>
        /// </summary>
        BottomLeft,
        /// <summary>
        /// Placed at the bottom-right corner of the parent.
        /// <para>Has the no corresponding gravity, use <c>Gravity.BOTTOM | Gravity.RIGHT</c>.</para>
        /// </summary>
        BottomRight,
        /// <summary>
        /// Placed, horizontally centered across the width and verticallly at the bottom of the parent.
        /// <para>Has the no corresponding gravity.</para>
        /// </summary>
        Center
    }
}
