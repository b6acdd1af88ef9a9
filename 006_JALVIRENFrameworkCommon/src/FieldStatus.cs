namespace JALVIREN.Framework.Common {
    /// <summary>
    /// Status of a field in a certain object.
    /// Set represents the status where the field is set to a non-default value.
    /// Null represents the status where the field is undefined according to the business rules.
    /// Ignore represents the status where the field is undefined because it doesn't make any sense to use that field.
    /// example: IsActive is not set if the Status is still New.
    ///          The CustomerNumber is Ignore if the status is New, because it's useless to set this information in this status.
    /// </summary>
    public enum FieldStatus {
        /// <summary>
        /// Set is 0, so an unassigned FieldStatus field reads Set, not Null.
        /// </summary>
        Set = 0,
        Null = 1,
        Ignore = 2
    }
}
