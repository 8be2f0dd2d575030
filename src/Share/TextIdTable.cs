namespace Share
{
    /// <summary>Ids of the texts in the cfg.Strings table that the code names.</summary>
    public static class TextIdTable
    {
        public const int LoadingTip = 1;
        public const int RoleNameIllegality = 2;
        public const int RoleNameEmpty = 3;
        public const int RoleNameExceed = 4;
        public const int RoleNameContainsSensitiveWord = 5;
        public const int RoleNameDuplicate = 6;
        public const int LoginRefused = 7;
    }
}
