using System;

public class BooksInst
{
}
